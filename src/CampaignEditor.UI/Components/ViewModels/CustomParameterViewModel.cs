/*
 * Drives a dialog that edits a URL custom parameter string as exactly three name/value rows.
 * SetModel parses the stored text into rows and keeps the model. OkCommand validates the rows with
 * ErrorCheck and focuses the first offending row through SetFocus. If there is no error, it writes
 * the valid rows back as text and closes through CloseCommand, which sends a FinishMessage.
 * SetModel must run before OkCommand, which writes to the Parameter that SetModel stores.
 */
using CampaignEditor.DBAccess.Common;
using CampaignEditor.Models.Messages.SponsoredSearch;
using CampaignEditor.UI.Messages;
using CampaignEditor.UI.Models;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using DorvaNor.Logging;

namespace CampaignEditor.UI.Components.ViewModels
{
    /// <summary>
    /// カスタムパラメータを編集するためのウィンドウのビューモデルクラスです。
    /// </summary>
    public class CustomParameterViewModel : ViewModelBase
    {

        /// <summary>
        /// フォーカスをセットする場合のデリゲートです。
        /// </summary>
        /// <remarks>
        /// 編集対象のドロップダウンのフォーカスセットのため。
        /// </remarks>
        internal Action<int> SetFocus { get; set; } = i => { };

        /// <summary>
        /// パラメータの数
        /// </summary>
        private const int ParameterCount = 3;

        /// <summary>
        /// プロパティ一覧
        /// </summary>
        public ObservableCollection<CustomParameterItemViewModel> Items { get; set; } = new ObservableCollection<CustomParameterItemViewModel>();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="messenger">MVVM Lightのメッセージ・マネージャー</param>
        public CustomParameterViewModel(IMessenger messenger = null) : base(messenger)
        {
            // In design mode, fills the three rows with sample values.
            if (IsInDesignMode)
            {
                for (int i = 0; i < ParameterCount; i++)
                {
                    Items.Add(new CustomParameterItemViewModel() { Param = "{_sample}", Value = "sample" });
                }
            }
        }

        ///<summary>
        /// 現在選択中のプロパティ
        ///</summary>
        private EntityPropertyInfo _property;
        public EntityPropertyInfo Property
        {
            get => _property;
            set => Set(() => Property, ref _property, value);
        }

        /// <summary>
        /// エラー
        /// </summary>
        private string _errorMessage = " ";
        public string ErrorMessage
        {
            get
            {
                return _errorMessage;
            }
            set
            {
                Set(() => ErrorMessage, ref _errorMessage, value);
            }
        }

        /// <summary>
        /// データモデルをセットします。
        /// </summary>
        /// <param name="parameter">データモデル</param>
        public void SetModel(UrlCustomParameter parameter)
        {
            Property = parameter.EntityPropertyInfo;
            Parameter = parameter;
            var pairs = new Dictionary<string, string>();
            UrlCustomParametersUtility.Utils.GetCustomParametersByInputStyle(parameter.CustomParameterText, ref pairs);
            // Pairs beyond the third are discarded, and only parsed rows receive the current
            // Property.
            var values = pairs.Select(kv => new CustomParameterItemViewModel() { Property = Property, Param = kv.Key, Value = kv.Value }).Take(ParameterCount);
            Items.Clear();
            foreach (var value in values)
            {
                Items.Add(value);
            }
            // Pads with empty rows so there are always three, for example one parsed pair plus two
            // blanks.
            while (Items.Count < ParameterCount)
            {
                Items.Add(new CustomParameterItemViewModel());
            }
        }

        /// <summary>
        /// データモデルを取得します。
        /// </summary>
        public UrlCustomParameter Parameter { get; set; }

        private ICommand _okCommand;
        //保存
        public ICommand OkCommand => _okCommand ?? (_okCommand = new RelayCommand(() =>
         {
             // ErrorCheck returns the index of the row to focus, or -1 when all rows pass.
             int errorIndex = ErrorCheck();
             if (errorIndex >= 0)
             {
                 SetFocus(errorIndex);
                 return;
             }

             Loggers.Shared.Information("画面[カスタムパラメータ]操作[OKボタンをクリック]");
             // Rows whose name is empty or whitespace are left out. Once ErrorCheck passes, no two
             // kept rows share a trimmed name, so ToDictionary meets no duplicate keys.
             Parameter.CustomParameterText = UrlCustomParametersUtility.Utils.GetCustomParametersByDisplayStyle(Items.Where(vm => vm.IsValid).ToDictionary(vm => vm.Param, vm => vm.Value));
             CloseCommand.Execute(null);
         }));

        //エラーチェック
        private int ErrorCheck()
        {

            //重複しているパラメータ名を配列にしておく
            var valueDuplicateList = Items.Select(x => x.Param?.Trim()).GroupBy(x => x).Where(x => !string.IsNullOrEmpty(x.Key) && x.Count() > 1).Select(x => x.Key).ToArray();
            //重複チェックのステータスを管理する変数
            DuplicateCheckStatus duplicateCheckStatus = DuplicateCheckStatus.None;

            string errorMsg = string.Empty;
            // Starts at -1 and is incremented before each row is checked, so after a break it
            // holds the index of the offending row.
            int duplicateIndex = -1;  //エラーのインデックス番号

            foreach (CustomParameterItemViewModel vm in Items)
            {
                duplicateIndex++;
                if (valueDuplicateList.Contains(vm.Param?.Trim()))  //重複しているパラメータの場合
                {
                    // The status counts rows carrying any repeated name, across all names. The
                    // first such row moves it to Confirming and the second to Duplicate. With
                    // names "a", "b", "a", the error is reported at index 2.
                    duplicateCheckStatus++;
                    if (duplicateCheckStatus == DuplicateCheckStatus.Duplicate)  // １つ目の重複は確認中とし、２つ目が見つかったらエラーにする
                    {
                        errorMsg = Message.Message_Error_DuplicatedParam;
                        break;
                    }
                }

                // Only a value without a name is reported here. Text-length flags on their own do
                // not stop saving.
                if (vm.HasError && vm.RequireParam)
                {
                    errorMsg = Message.Message_Error_RequireParam;
                    break;
                }
            }

            if (string.IsNullOrEmpty(errorMsg))
            {
                // エラーなし
                return -1;
            }

            // エラー
            ErrorMessage = errorMsg;
            // Reached only after a break, so the index points at the row that set errorMsg.
            return duplicateIndex;
        }

        private ICommand _closeCommand;
        public ICommand CloseCommand => _closeCommand ?? (_closeCommand = new RelayCommand<object>(o =>
        {
            Loggers.Shared.Information("画面[カスタムパラメータ]操作[画面を閉じる]");
            // Closing is left to the receiver of FinishMessage. OK and a direct close both end
            // here.
            MessengerInstance.Send(new FinishMessage());
        }));

        /// <summary>
        /// 同名のパラメータ使用状況確認ステータス
        /// </summary>
        enum DuplicateCheckStatus
        {
            // 確認無し
            None = 0,
            // 確認中
            Confirming = 1,
            // 重複あり
            Duplicate = 2
        };
    }
}
