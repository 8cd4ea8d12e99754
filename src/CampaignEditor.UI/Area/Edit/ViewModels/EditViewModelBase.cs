/*
 * Generic base for entity edit view models. It creates its model on first access, relays every
 * model property change under the same name, and shows the model's warning requests as a message
 * box. It passes all IEditableModel calls and the EntityChanged event straight to the model. The
 * constructor subscribes to the model before building ShowSubWindowCommands. Derived constructors
 * then call the Initialize hook.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using CampaignEditor.UI.Area.Edit.Common;
using CampaignEditor.UI.Area.Edit.Models;
using CampaignEditor.UI.Common;
using CampaignEditor.UI.Controls;
using CampaignEditor.UI.Messages;
using CampaignEditor.UI.Models;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;

namespace CampaignEditor.UI.Area.Edit.ViewModels
{
    public abstract class EditViewModelBase<TModel> : ViewModelBase, IEditViewModel, IEditableModel
        where TModel : EditModelBase, new()
    {
        #region フィールド

        // ReSharper disable once InconsistentNaming
        private TModel _model;

        /// <summary>
        /// Created on first access through TModel's parameterless constructor. The base constructor
        /// touches Model first, so it is non-null from then on.
        /// </summary>
        public TModel Model => _model ?? (_model = new TModel());

        /// <summary>
        /// エラー通知メッセージを返します
        /// </summary>
        public string NotifyMessage => ((EditModelBase) Model)?.GroupedEntity?.ErrorMessage;

        #endregion

        #region プロパティ

        /// <summary>
        /// サブ画面表示処理を提供します
        /// </summary>
        public ShowSubWindowCommands ShowSubWindowCommands { get; }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// Passes a null messenger on, which ShowSubWindowCommands then also receives.
        /// </summary>
        protected EditViewModelBase() : this(null)
        {
        }

        protected EditViewModelBase(IMessenger messenger = null) : base(messenger)
        {
            // The first read of Model here creates it, so these subscriptions and
            // ShowSubWindowCommands all use that same instance.
            Model.PropertyChanged += ModelPropertyChanged;
            // ReSharper disable once StyleCop.SA1101
            Model.SendWarningMessageAsync += SendWarningMessageAsync;

            ShowSubWindowCommands = new ShowSubWindowCommands(messenger, Model);
        }

        /// <summary>
        /// Overrides must call base, or bindings on the view model stop refreshing when the model
        /// changes.
        /// </summary>
        protected virtual void ModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// Empty hook called by derived constructors after the base constructor has finished wiring
        /// the model.
        /// </summary>
        protected virtual void Initialize()
        {
        }

        #endregion

        #region メソッド

        /// <summary>
        /// 指定されたRowIdsに紐付くデータをロードし、モデルデータを更新します
        /// </summary>
        /// <param name="rowIds">ロードするデータのID</param>
        public void ChangeData(IEnumerable<long> rowIds)
        {
            // Loads the rows into the model. The view model's bindings then refresh through the
            // relayed property changes.
            Model.ChangeData(rowIds);
        }

        /// <summary>
        /// 初期表示プロパティの指定を行います
        /// </summary>
        /// <param name="isParent">編集画面が親か否か</param>  
        /// <param name="editDisplayManager">編集画面表示判定処理</param>  
        public void InitialPropertySetting(bool isParent, EditDisplayManager editDisplayManager)
        {
            Model.InitialPropertySetting(isParent, editDisplayManager);
        }

        /// <summary>
        /// Returns true without showing a dialog when data is null or empty. Otherwise only the
        /// first error's message is shown, with a single OK button and a warning icon, and the call
        /// returns what SendMessageAsync returns.
        /// </summary>
        private bool SendWarningMessageAsync(ValidationErrorData[] data)
        {
            if (data == null || data.Any() == false)
            {
                return true;
            }

            var globalMessager = new GlobalMessager(System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation, System.Windows.MessageBoxResult.OK);

            return globalMessager.SendMessageAsync(System.Windows.MessageBoxResult.OK, data.First().ErrorMessage);
        }
        #endregion
        #region IEditableModel実装

        public EntityType EntityType => Model.EntityType;

        public bool HasProperty(string propertyName)
        {
            return Model.HasProperty(propertyName);
        }

        public bool SetValue(string propertyName, object value)
        {
            return Model.SetValue(propertyName, value);
        }

        public object GetValue(string propertyName)
        {
            return Model.GetValue(propertyName);
        }

        public void ClearValue(string propertyName)
        {
            Model.ClearValue(propertyName);
        }

        /// <summary>
        /// Subscriptions are stored on the model's event, so a handler added through the view model
        /// is removed only by the same instance.
        /// </summary>
        public event EntityChangedEventHandler EntityChanged
        {
            add => Model.EntityChanged += value;
            remove => Model.EntityChanged -= value;
        }

        #endregion
    }
}
