/*
 * Generic edit-screen view model. It creates a TModel, subscribes to its PropertyChanged, and
 * routes the model's yes/no and warning callbacks to message boxes. It exposes save, close and
 * keyword commands plus property access by name. Save runs Model.Save; only if that succeeds does
 * it optionally send FinishMessage, write the time into the status bar text and call
 * Model.PostSave. In design mode the constructor stops before creating the model, so Model and
 * ShowSubWindowCommands stay null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;
using Serilog;
using CampaignEditor.UI.Area.EntityEntry.Models;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.UI.Controls;
using CampaignEditor.UI.Controls.Input;
using CampaignEditor.UI.Models;
using CampaignEditor.UI.Components;
using CampaignEditor.UI.Common;
using CampaignEditor.UI.Messages;
using static CampaignEditor.ApplicationService;

namespace CampaignEditor.UI.Area.EntityEntry.ViewModels
{
    /// <summary>
    /// TModel needs new() because the constructor creates the model itself; callers cannot supply
    /// one.
    /// </summary>
    public class EntityEditViewModel<TModel> : EntityEditViewModelBase, IEditableModel
        where TModel : EntityEditModel, new()
    {
        #region Public Attribute

        /// <summary>
        /// モデル
        /// </summary>
        public TModel Model { get; }

        /// <summary>
        /// サブウインドウの表示コマンド
        /// </summary>
        public ShowSubWindowCommands ShowSubWindowCommands { get; }

        #endregion

        #region ビルダー

        /// <summary>
        /// ButtonText is set before the design-mode check, so the designer also shows "+".
        /// </summary>
        public EntityEditViewModel(IMessenger messenger = null)
            : base(messenger)
        {
            // 初期化
            this.ButtonText = "+";

            // デザインモードの時は何もしない
            if (IsInDesignMode)
                return;

            // Model and ShowSubWindowCommands are get-only, so this constructor is the only place
            // that can set them.
            Model = new TModel();
            // The handler is attached after new TModel() returns, so changes raised during the
            // model's own construction are not seen here.
            Model.PropertyChanged += this.ModelPropertyChanged;

            // モデルに関数をセットする
            Model.SendYesNoMessageAsync += this.SendYesNoMessageAsync;
            // These private methods are reached only through the model's delegates.
            Model.SendWarningMessageAsync += this.SendWarningMessageAsync;

            // サブウインドウ表示対応
            this.ShowSubWindowCommands = new ShowSubWindowCommands(messenger, Model);
        }

        /// <summary>
        /// モデルの属性値が変化した時のイベント
        /// </summary>
        protected virtual void ModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }

        #endregion

        #region 保存コマンド

        /// <summary>
        /// 保存コマンド
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public override ICommand SaveCommand
        {
            get
            {
                // The command parameter is the withClose flag; the command is created on first
                // access and reused.
                return _saveCommand ?? (_saveCommand = new RelayCommand<bool>((bool withClose) =>
                {
                    // When Save returns false nothing else runs: no FinishMessage is sent, the
                    // status text is unchanged and PostSave is skipped.
                    if (Model.Save())
                    {
                        // 保存と同時に閉じる場合は終了メッセージを送る
                        if (withClose)
                            MessengerInstance.Send(new FinishMessage());

                        // メッセージに日時を入れる
                        this.DisplayStatusBarText();

                        // 保存後のモデルのデータを更新する
                        Model.PostSave();
                    }
                }));
            }
        }
        private ICommand _saveCommand;

        /// <summary>
        /// 閉じるコマンド
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public override ICommand CloseCommand
        {
            get
            {
                // The parameter is ignored; the command sends FinishMessage without saving.
                return _closeCommand ?? (_closeCommand = new RelayCommand<object>(
                    (object o) =>
                    {
                        MessengerInstance.Send(new FinishMessage());
                    }));
            }
        }
        private ICommand _closeCommand;

        #endregion

        #region ビジネスロジック

        /// <summary>
        /// エンティティタイプ
        /// </summary>
        public EntityType EntityType
        {
            // Reads through to the model on each get.
            get { return Model.EntityType; }
        }

        /// <summary>
        /// 指定した属性名がモデルに存在するかを取得
        /// </summary>
        /// <param name="propertyName">属性名</param>
        /// <returns>指定した属性名がモデルに存在するかのフラグ</returns>
        public bool HasProperty(string propertyName)
        {
            return Model.HasProperty(propertyName);
        }

        /// <summary>
        /// 指定した属性名の属性値をセットする
        /// </summary>
        /// <param name="propertyName">属性名</param>
        /// <param name="value">値</param>
        /// <returns>値をセットできたか否かのフラグ</returns>
        public bool SetValue(string propertyName, object value)
        {
            // 値をセットする
            if (Model.SetValue(propertyName, value))
            {
                // 属性変更イベント
                this.RaisePropertyChanged(propertyName);
                // PropertyChanged is raised under the same name only when the model accepts the
                // value, so bindings refresh only then.
                return true;
            }

            return false;
        }

        /// <summary>
        /// 指定した属性名に登録されている値を取得する
        /// </summary>
        /// <param name="propertyName">属性名</param>
        /// <returns></returns>
        public object GetValue(string propertyName)
        {
            // Reads through to the model without raising any notification.
            return Model.GetValue(propertyName);
        }

        /// <summary>
        /// 指定した属性名に登録されている値をクリアする
        /// </summary>
        /// <param name="propertyName">属性名</param>
        public void ClearValue(string propertyName)
        {
            // 値をクリアする
            Model.ClearValue(propertyName);
        }

        /// <summary>
        /// エンティティ変更イベント
        /// </summary>
        public event EntityChangedEventHandler EntityChanged;

        /// <summary>
        /// メッセージを返答を返すメソッド
        /// </summary>
        /// <param name="message"></param>
        /// <returns></returns>
        private bool SendYesNoMessageAsync(String message)
        {
            // メッセージ送信
            var messager = new GlobalMessager(
                    MessageBoxButton.YesNo, MessageBoxImage.Warning,
                    MessageBoxResult.No);

            // The box offers Yes and No with No as the default; the bool returned by
            // SendMessageAsync goes straight back to the model.
            return messager.SendMessageAsync(MessageBoxResult.Yes, message);
        }

        /// <summary>
        /// 警告メッセージを返すメソッド
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private bool SendWarningMessageAsync(IEnumerable<ValidationErrorData> data)
        {
            // A null or empty list shows nothing and returns true.
            if (data == null || !data.Any())
                return true;

            // メッセージ送信
            var messager = new GlobalMessager(
                    MessageBoxButton.OK, MessageBoxImage.Warning,
                    MessageBoxResult.OK);

            // Any() above guarantees at least one item, and only the first item's message is
            // shown.
            return messager.SendMessageAsync(MessageBoxResult.OK, data.FirstOrDefault().ErrorMessage);
        }

        /// <summary>
        /// 対象のエンティティ(親エンティティ)のValidation対象リソース
        /// エンティティ自身に追加対象は無い場合は、後続で上書きする
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        protected virtual IEnumerable<KeywordSelection> TargetKeywordSelections { get; }
        
        /// <summary>
        /// キーワードを追加するコマンド
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public ICommand AddKeywordCommand
        {
            get
            {
                // A new KeywordSelectorView is made on each run. Unless a subclass overrides
                // TargetKeywordSelections, that base auto-property is never assigned and null is
                // passed.
                return _addKeywordCommand ?? (_addKeywordCommand = new RelayCommand<IInputEditor>((IInputEditor editor) =>
                {
                    // キーワードセレクタを使用してキーワードの入力制御を行う
                    editor.SetText(new KeywordSelectorView(), this.TargetKeywordSelections);
                }));
            }
        }
        private ICommand _addKeywordCommand;

        /// <summary>
        /// ボタン「+」「保存」の切替を行うためのテキスト
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public string ButtonText { get; }

        /// <summary>
        /// 日時付きメッセージのformatを取得
        /// </summary>
        private string StatusBarTextFormat => this._statusBarTextFormat ?? (this._statusBarTextFormat = this.GetStatusBarText());
        /// <summary>
        /// Cached after the first non-null result, so GetStatusBarText is called once per instance;
        /// if it returns null, it is called again on every save.
        /// </summary>
        private string _statusBarTextFormat;

        /// <summary>
        /// 日時付きメッセージのformatを取得
        /// </summary>
        /// <returns></returns>
        protected virtual string GetStatusBarText()
        {
            // DisplayStatusBarText formats this with a single argument, the time, so the format
            // can place it with {0}.
            return CampaignEditor.Models.Messages.SponsoredSearch.Message.Content_Operation_EntityCreated;
        }

        /// <summary>
        /// 日時付きメッセージの文章
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public string StatusBarText
        {
            get { return _statusBarText; }
            // The setter is private, so only DisplayStatusBarText changes this text.
            private set { Set(ref _statusBarText, value); }
        }
        /// <summary>
        /// Null until the first successful save.
        /// </summary>
        private string _statusBarText;

        /// <summary>
        /// 日時付きメッセージの文章を取得
        /// </summary>
        private void DisplayStatusBarText()
        {
            // HH gives 24-hour time; for example, a save at 2:05:09 PM puts "14:05:09" in place of
            // {0}.
            this.StatusBarText = string.Format(this.StatusBarTextFormat, DateTime.Now.ToString("HH:mm:ss"));
        }

        #endregion
    }
}
