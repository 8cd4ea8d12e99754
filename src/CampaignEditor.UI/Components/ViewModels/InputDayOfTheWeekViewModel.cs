/*
 * Backs the weekday and time-slot dialog by wrapping an InputDayOfTheWeekModel that holds the list
 * and the input area. Add and reset call into that model, while remove calls the action supplied
 * by the caller. Set and cancel both end by sending a FinishMessage. The model's property changes
 * are re-raised here under the same names.
 */
using CampaignEditor.UI.Components.Models;
using CampaignEditor.UI.Messages;
using CampaignEditor.UI.Models;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Windows.Input;
using DorvaNor.Logging;

namespace CampaignEditor.UI.Components.ViewModels
{
    /// <summary>
    /// 曜日・時間帯設定画面ビューモデルクラス
    /// </summary>
    public class InputDayOfTheWeekViewModel : ViewModelBase
    {
        /// <summary>
        /// 画面表示モデル(リストボックス、入力エリア)
        /// </summary>
        public InputDayOfTheWeekModel Model { get; }

        /// <summary>
        /// 選択した行の削除処理
        /// </summary>
        public Action RemoveAction { get; }

        /// <summary>
        /// 追加ボタン押下時処理
        /// </summary>
        private RelayCommand _addCommand;
        /// <summary>
        /// Assigned in the constructor. The setter raises a change notification, so a replaced
        /// command reaches bindings.
        /// </summary>
        public RelayCommand AddCommand
        {
            get
            {
                return this._addCommand;
            }
            set
            {
                base.Set(() => this.AddCommand, ref this._addCommand, value);
            }
        }

        /// <summary>
        /// リセットボタン押下時処理
        /// </summary>
        private RelayCommand _resetCommand;
        public RelayCommand ResetCommand
        {
            get
            {
                return this._resetCommand;
            }
            set
            {
                base.Set(() => this.ResetCommand, ref this._resetCommand, value);
            }
        }

        /// <summary>
        /// 選択した行を削除ボタン押下時処理
        /// </summary>
        private RelayCommand _removeCommand;
        public RelayCommand RemoveCommand
        {
            get
            {
                return this._removeCommand;
            }
            set
            {
                base.Set(() => this.RemoveCommand, ref this._removeCommand, value);
            }
        }

        /// <summary>
        /// セットボタン押下時処理
        /// </summary>
        private ICommand _setCommand;
        public ICommand SetCommand => _setCommand ?? (_setCommand = new RelayCommand(() =>
        {
            Loggers.Shared.Information("画面[曜日・時間帯設定]操作[設定ボタンをクリック]");
            // Sending FinishMessage happens only if Model.Set invokes this callback.
            Model.Set(() =>
            {
                MessengerInstance.Send(new FinishMessage());
            });
        }));

        /// <summary>
        /// キャンセルボタン押下時処理
        /// </summary>
        private ICommand _cancelCommand;
        public ICommand CancelCommand => _cancelCommand ?? (_cancelCommand = new RelayCommand(() =>
        {
            // Closes without calling Model.Set.
            Loggers.Shared.Information("画面[曜日・時間帯設定]操作[キャンセルボタンをクリック]");
            // 画面を閉じます
            MessengerInstance.Send(new FinishMessage());

        }));

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="notifyAction">入力内容変更時の通知ハンドラー</param>
        /// <param name="removeAction">選択した行の削除処理</param>
        /// <param name="messenger">MVVM Lightのメッセージ・マネージャー</param>
        public InputDayOfTheWeekViewModel(Action<string> notifyAction, Action removeAction, IMessenger messenger = null) : base(messenger)
        {
            RemoveAction = removeAction;

            // notifyAction is handed to the model unchanged; this view model never calls it
            // itself.
            Model = new InputDayOfTheWeekModel(notifyAction);
            // Re-raising each model change under the same property name makes the model's property
            // names usable as change notifications on this view model.
            Model.PropertyChanged += (sender, args) =>
            {
                RaisePropertyChanged(args.PropertyName);
            };

            AddCommand = new RelayCommand(() =>
            {
                Model.Add();
            });
            ResetCommand = new RelayCommand(() =>
            {
                Model.Initialize();
            });
            RemoveCommand = new RelayCommand(() =>
            {
                // The row removal is delegated to the caller's action. The log entry is written
                // after it runs, whereas set and cancel log first.
                RemoveAction();

                Loggers.Shared.Information("画面[曜日・時間帯設定]操作[選択した行を削除ボタンクリック]");
            });
        }

        /// <summary>
        /// Internal, so only code in this assembly can load existing settings, and Model.SetItems
        /// does the work.
        /// </summary>
        internal void SetItems(UrlDayOfTheWeek parameter)
        {
            Model.SetItems(parameter);
        }
    }
}
