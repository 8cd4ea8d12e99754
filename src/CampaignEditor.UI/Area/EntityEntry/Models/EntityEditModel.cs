/*
 * Holds one editable entity of a given EntityType and drives its save. Writes go through SetValue,
 * which converts the UI value, rejects read-only properties and raises PropertyChanged only when
 * the stored value really changes. Save runs Validate, then the optional Question prompt through
 * the yes/no callback, then BeforeSave, and finally Set when an entity id was given or Add
 * otherwise. Subclasses shape this flow by overriding Validate, Question, BeforeSave, Add and Set.
 */
using System;
using System.Collections.Generic;

using CampaignEditor.UI.Common;
using CampaignEditor.UI.Models;
using CampaignEditor.Models.Services;
using GalaSoft.MvvmLight;
using CampaignEditor.UI.Controls;
using DorvaNor.Logging;

namespace CampaignEditor.UI.Area.EntityEntry.Models
{
	public class EntityEditModel : ObservableObject , IEditableModel
	{
        private readonly EntityType _entityType;

        protected virtual void Initialize() { }
        private readonly long? _entityId;
        /// <summary>
        /// Starts as the type's default entity; GetValue and SetValue read and write this instance,
        /// and Add stores this same instance.
        /// </summary>
        private IEntity _entity;

        /// <summary>
        /// Reset to empty at the start of each save check and replaced only when Validate reports
        /// errors, so it holds the result of the last check.
        /// </summary>
        public IEnumerable<ValidationErrorData> ValidationErrors { get; private set; } = new ValidationErrorData[0];

        public EntityEditModel(EntityType entityType, long? entityId = null)
        {
            // The id loads nothing here; Save uses it only to choose Set (id present) or Add (id
            // null).
            this._entityId = entityId;
            _entityType = entityType;
            _entity = ApplicationService.Entity.GetDefault(entityType);
        }

        public bool SetValue(string propertyName, object value)
        {
            var property = _entityType.Properties[propertyName];

            // Checked before conversion, so ClearValue on a read-only property throws as well.
            if (property.IsReadOnly)
            {
                throw new InvalidOperationException(
                    "読取専用プロパティに対してSetValueメソッドは無効です");
            }

            var propType = property.PropertyType;

            object modelValue = EntityValueHelper.UiToModelValue(value, propType);

            // Compares the stored value with the converted one; if they match, nothing is written,
            // no notification fires and false is returned.
            if (EntityValueHelper.IsCangeValue(_entity.GetPropertyValue(propertyName), modelValue))
            {
                _entity.SetPropertyValue(propertyName, modelValue);
                RaisePropertyChanged(propertyName);
                return true;
            }

            return false;
        }

        public object GetValue(string propertyName)
            => _entity.GetPropertyValue(propertyName);

        /// <summary>
        /// Null goes through the same conversion, read-only check and change test as any other
        /// write.
        /// </summary>
        public void ClearValue(string propertyName) => SetValue(propertyName, null);

        public event EntityChangedEventHandler EntityChanged;

        /// <summary>
		/// エンティティーの種類
		/// </summary>
        public EntityType EntityType => _entityType;

        /// <summary>
        /// プロパティ存在チェック
        /// </summary>
        /// <param name="propetyName"></param>
        /// <returns></returns>
		public bool HasProperty(string propetyName) => this.EntityType.TryGetProperty(propetyName) != null;

		/// <summary>
		/// 入力チェック
		/// </summary>
		/// <returns></returns>
		public virtual ValidationErrorData[] Validate() => null;

        /// <summary>
        /// 保存時の質問メッセージを返す
        /// </summary>
        /// <returns></returns>
		public virtual string Question() => null;

        /// <summary>
        /// 保存後の処理を行う
        /// </summary>
        public virtual void PostSave() { }

		/// <summary>
		/// 入力情報からEntityインスタンスを作成して返す
		/// </summary>
		protected IEntity EntityClone => _entity.Clone();

		/// <summary>
		/// 保存前の処理を行う
		/// </summary>
        protected virtual void BeforeSave()
		{
        }

        /// <summary>
		/// メッセージコードからメッセージを取得
		/// </summary>
		/// <param name="codeId"></param>
		/// <param name="groupId"></param>
		/// <returns></returns>
		protected static string GetDisplayValue(string codeId, string groupId = "Message") 
			=> ApplicationService.CodeMaster.GetDisplayValue(groupId, codeId);

        /// <summary>
		/// メッセージコードからバリデーションデータを作成
		/// </summary>
		/// <param name="codeId"></param>
		/// <returns></returns>

        protected static ValidationErrorData GetErrorDataByCodeId(string codeId)
			 => GetErrorDataByMessage(GetDisplayValue(codeId, "Message"));

        /// <summary>
		/// メッセージからバリデーションデータを作成
		/// </summary>
		/// <param name="message"></param>
		/// <returns></returns>
		protected static ValidationErrorData GetErrorDataByMessage(string message)
			=> new ValidationErrorData { ErrorMessage = message };
        /// <summary>
		/// 保存処理
		/// </summary>
		/// <returns></returns>
		public bool Save()
        {
            // Returns false without writing when validation fails or the user declines the
            // question; otherwise BeforeSave has already run before Set or Add.
            if(!PreSave())
            {
                return false;
            }

            if (_entityId != null)
            {
                Loggers.Shared.Information(
                    $"画面[新規作成画面]操作[{_entityType?.DisplayName}の情報を更新]");
                Set();
            }
            else
            {
                Loggers.Shared.Information(
                    $"画面[新規作成画面]操作[{_entityType?.DisplayName}の情報を作成]");
                Add();
            }

			return true;
		}

        private bool PreSave()
        {
            if (HasVaidationError()) return false;
			BeforeSave();
            return true;
        }



        /// <summary>
        /// エンティティー追加時の処理
        /// </summary>
        protected virtual void Add()
        {
            ((IEntityStoreService)ApplicationService.Entity).Add(_entity);
        }

        /// <summary>
        /// エンティティー更新時の処理
        /// </summary>
        protected virtual void Set()
        {
        }

        /// <summary>
        /// 質問メッセージ表示時に使用するコールバック
        /// 1番目の引数：メッセージ
        /// 戻り値：YESならtrue
        /// </summary>
        public Func<string, bool> SendYesNoMessageAsync { get; set; }

		/// <summary>
		/// バリデーター検証結果用コールバック
		/// 1番目の引数：バリデータエラーデータ
		/// </summary>
		public Func<IEnumerable<ValidationErrorData>, bool> SendWarningMessageAsync { get; set; }

        /// <summary>
        /// 入力情報の確認を行う
        /// </summary>
        /// <returns>
        /// ・バリデータが１件でもエラーを検出した場合、または質問にNOと答えた場合にはtrue,それ以外はfalse
        /// </returns>
        private bool HasVaidationError()
		{
            ValidationErrors = new ValidationErrorData[0];
            ValidationErrorData[] errors = Validate();
            // A null result and an empty array both count as no errors; the base Validate returns
            // null.
            if (errors !=null && errors.Length > 0) 
            {   
                // The warning callback is optional and its return value is ignored; the save stops
                // either way.
                SendWarningMessageAsync?.Invoke(errors);
                ValidationErrors = errors;
                return true;
            }
            return QuestionCall(Question());
        }
        private bool QuestionCall(string message)
        {
            // The save goes on when there is no callback or the question is blank; only a No
            // answer (callback returns false) stops it. Example: Question returns "上書きしますか" and
            // the callback returns false, so this returns true and Save returns false.
            if (SendYesNoMessageAsync == null) return false;
            if (string.IsNullOrWhiteSpace(message)) return false;
            return !SendYesNoMessageAsync(message);
        }
    }
}
