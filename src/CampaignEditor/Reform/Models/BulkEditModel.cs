/*
 * Turns a bulk-edit screen's data model into one entity object and the extra data needed to apply
 * it. A derived class creates the entity and maps the model's chosen fields to property-name and
 * value pairs. CallUpdateDisplayValue stores the account and row IDs, runs the PreGetData hook,
 * and has the logic refresh display values. It then writes each converted value onto the entity
 * and wraps it in a GroupedEntity. The conversion helpers at the end turn screen strings into
 * nullable values, so unparsable input becomes null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using CampaignEditor.Code;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.Models.Dto;
using CampaignEditor.Models.Entities;
using CampaignEditor.SponsoredSearch.Edit;
using CampaignEditor.UserControl.Main.Bottom.DataLogic;
using CampaignEditor.UserControl.Main.Bottom.DataModel;

namespace CampaignEditor.Reform.Models
{
    /// <summary>
    /// 一括修正のモデルの基底。
    /// </summary>
    /// <typeparam name="TLogic">一括修正の DataLogic クラスの型。</typeparam>
    /// <typeparam name="TDmodel">一括修正の DataModel クラスの型。</typeparam>
    /// <typeparam name="TDto">一括修正の DTO クラスの型。</typeparam>
    /// <typeparam name="TDao">一括修正の DB 操作クラスの型。</typeparam>
    public abstract class BulkEditModel<TLogic, TDmodel, TDto, TDao> : IBulkEditModel
        where TLogic : BulkEditDataLogic<TDmodel, TDto, TDao>
        where TDmodel : BulkEditDataModel, new()
        where TDto : BulkEditDTO, new()
        where TDao : DBConnectForBulkEdit<TDto>, new()
    {
        #region クラス内クラス

        /// <summary>
        /// 一括修正に渡すパラメータ。
        /// </summary>
        protected class Parameter
        {
            #region コンストラクタ

            /// <summary>
            /// Uses only the Name of the property info, then defers to the string-based
            /// constructor.
            /// </summary>
            public Parameter(
                EntityPropertyInfo entityPropertyInfo, System.Func<string, object> convertFunc, string model)
                : this(entityPropertyInfo.Name, convertFunc, model)
            {
            }

            /// <summary>
            /// The conversion function is stored, not applied. CallUpdateDisplayValue calls it on
            /// Value when it writes the entity. A null Value is allowed and marks the property as
            /// blank.
            /// </summary>
            public Parameter(string entityPropertyInfo, System.Func<string, object> convertFunc, string model)
            {
                this.PropertyName = entityPropertyInfo;
                this.ToStringToEntityValue = convertFunc;
                this.Value = model;
            }

            #endregion

            #region プロパティ

            /// <summary>
            /// プロパティ名を取得 / 設定する。
            /// </summary>
            public string PropertyName { get; }

            /// <summary>
            /// 設定するプロパティの機能を取得 / 設定する。
            /// </summary>
            public System.Func<string, object> ToStringToEntityValue { get; }

            /// <summary>
            /// 設定するプロパティの値を取得 / 設定する。
            /// </summary>
            public string Value { get; }
            #endregion
        }
        #endregion

        #region コンストラクタ

        /// <summary>
        /// <see cref="BulkEditModel{TLogic, TDmodel, TDto, TDao}"/> クラスのインスタンスを初期化する。
        /// </summary>
        /// <param name="logic">一括修正の DataLogic。</param>
        /// <param name="model">一括修正の DataModel。</param>
        /// <param name="parentEntityDataLogic">親階層の DataLogic。</param>
        protected BulkEditModel(TLogic logic, TDmodel model, ParentEntityDataLogic parentEntityDataLogic)
        {
            // One token source lives for the life of the instance. Its token goes to every
            // Logic.UpdateDisplayValue call, and the code here never cancels it.
            this.Logic = logic;
            this.Model = model;
            this.ParentEntityDataLogic = parentEntityDataLogic;
            this.Cts = new CancellationTokenSource();
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// 一括修正の DataLogic を取得 / 設定する。
        /// </summary>
        protected TLogic Logic { get; }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        public TDmodel Model { get; }

        /// <summary>
        /// 親 DataLogic を取得 / 設定する。
        /// </summary>
        protected ParentEntityDataLogic ParentEntityDataLogic { get; }

        /// <summary>
        /// キャンセルトークンソースを取得 / 設定する。
        /// </summary>
        protected CancellationTokenSource Cts { get; }

        /// <summary>
        /// アカウントのRowIDを取得 / 設定する。
        /// </summary>
        protected long AccountId { get; private set; }

        /// <summary>
        /// インターフェースの ID を保持する一覧を取得 / 設定する。
        /// </summary>
        protected List<long> RowIds { get; private set; }

        #endregion

        #region メソッド

        /// <summary>
        /// DB 接続して最新情報を取得する。
        /// </summary>
        /// <typeparam name="TEntity">エンティティの型。</typeparam>
        /// <param name="accountId">アカウントのRowIDを取得 / 設定する。</param>
        /// <param name="rowIds">インターフェースの ID を保持する一覧を取得 / 設定する。</param>
        /// <param name="isParent">DataModelが親か</param>
        public GroupedEntity<TEntity> CallUpdateDisplayValue<TEntity>(long accountId, List<long> rowIds, bool isParent = false)
            where TEntity : IEntity
        {
            // These are stored before PreGetData runs, so an override can read them. Each call
            // replaces the previous values.
            this.AccountId = accountId;
            this.RowIds = rowIds;
            this.PreGetData();
            // This runs before the model is converted below. Any change the logic makes to the
            // model is therefore seen by the conversion.
            this.Logic.UpdateDisplayValue(this.AccountId, this.RowIds, this.Cts.Token);
            IEnumerable<Parameter> paramList;
            // Only the non-parent path fills this. The parent path passes null error row IDs to
            // GroupedEntity.
            Dictionary<int, IEnumerable<long>> errorRowIds = null;
            if (isParent == false)
            {
                paramList = this.ConvertModelToParameter(this.Model);
                errorRowIds = this.GetIndividualRowIds(this.Model);
            }
            else
            {
                // The base ConvertParentModelToParameter returns null. Unless a derived class
                // overrides it, the parent path always ends with a null result.
                paramList = this.ConvertParentModelToParameter(this.Model.ParentDataModel);
            }
            // A null list means there is nothing to apply, and the caller gets null. An empty list
            // is not null: it yields an entity with no properties set and no blank names.
            if (paramList == null)
            {
                return null;
            }

            // A new entity is created on each call, so values from an earlier call do not carry
            // over.
            var entity = this.GetEntity();

            // Collects the names whose source text was null. The converted value, for example
            // ToInt(null) giving null, is still written to the entity first.
            var blankProperties = new HashSet<string>();
            foreach (var p in paramList)
            {
                // The entity's own property access is tried first. Otherwise the value is set
                // through reflection on a public property of TEntity with the same name.
                if (entity.HasProperty(p.PropertyName))
                {
                    entity.SetPropertyValue(p.PropertyName, p.ToStringToEntityValue(p.Value));
                }
                else
                {
                    typeof(TEntity).GetProperty(p.PropertyName).SetValue(entity, p.ToStringToEntityValue(p.Value));
                }
                if (p.Value == null)
                {
                    blankProperties.Add(p.PropertyName);
                }
            }
            // The cast needs GetEntity to return an object of type TEntity; a different type
            // throws InvalidCastException. The selected status is converted by its underlying
            // value, and the parent path always sends an empty error message.
            return new GroupedEntity<TEntity>(
                (TEntity)entity,
                blankProperties,
                (CampaignEditor.SponsoredSearch.Edit.SelectedRowStatus)this.Model.SelectedStatus,
                isParent? string.Empty: this.Model.ErrorMessage,
                errorRowIds,
                this.ConvertModelToEditCustomDto(this.Model),
                this.GetSelectedRowTypes(this.Model));
        }

        /// <summary>
        /// 各一括修正画面の DataModel で選択されているフィールドの値を一括修正のメソッドに渡すパラメータに変換する。
        /// </summary>
        /// <returns>一括修正のパラメータ。</returns>
        protected abstract IEnumerable<Parameter> ConvertModelToParameter(TDmodel model);

        /// <summary>
        /// Dto⇒Entity変換時取得 / 設定する用カスタムDtoリストを作成する。
        /// </summary>
        /// <returns>カスタムDtoリスト。</returns>
        protected virtual IEnumerable<EditCustomDto> ConvertModelToEditCustomDto(TDmodel model)
        {
            // By default no custom DTOs are made, and null is passed into the GroupedEntity.
            return null;
        }

        /// <summary>
        /// DB 接続以前の段階で行う処理。
        /// </summary>
        protected virtual void PreGetData()
        {
        }

        /// <summary>
        /// エンティティを作成する。
        /// </summary>
        /// <returns>エンティティ。</returns>
        protected abstract IEntity GetEntity();

        /// <summary>
        /// 親のModelを一括修正のメソッドに渡すパラメータに変換する。
        /// </summary>
        /// <param name="model">一括修正画面の DataModel。</param>
        /// <returns>一括修正のパラメータ。</returns>
        protected virtual IEnumerable<Parameter> ConvertParentModelToParameter(ParentEntityDataModel model)
        {
            return null;
        }

        /// <summary>
        /// The default is an empty map rather than null, so the non-parent path always passes a
        /// dictionary.
        /// </summary>
        protected virtual Dictionary<int, IEnumerable<long>> GetIndividualRowIds(TDmodel model)
        {
            return new Dictionary<int, IEnumerable<long>>();
        }

        /// <summary>
        /// The default is an empty set, meaning no row types are selected.
        /// </summary>
        protected virtual HashSet<SelectedRowType> GetSelectedRowTypes(TDmodel model)
        {
            return new HashSet<SelectedRowType>();
        }

        /// <summary>
        /// 指定した文字列を、任意型に変換する
        /// </summary>
        /// <param name="value">変換する文字列</param>
        /// <returns>任意型に変換された値</returns>
        protected DateTime? ToDateTime(string value)
        {
            // Parsing uses the current culture. Null, empty or unparsable text gives null, which
            // is then written to the entity.
            DateTime parsed;
            if (DateTime.TryParse(value, out parsed))
            {
                return parsed;
            }
            return null;
        }

        /// <summary>
        /// Finds the code value whose display text equals the given text exactly. It maps that
        /// value back to TEnum by its string form. If no display text matches, or the value is
        /// null, the result is null.
        /// </summary>
        protected TEnum? DisplayTextToEnum<TEnum>(string value)
                where TEnum : struct
        {
            var emumValue = CodeMaster.GetValues(typeof(TEnum), true)
                .Select(x => Tuple.Create(x, CodeMaster.GetDisplayText(x))).FirstOrDefault(x => x.Item2 == value)?
                .Item1;
            // Enum.Parse accepts either a member name or a number as a string. It throws if the
            // matched value's string is neither of these for TEnum.
            return emumValue == null ? null : (TEnum?)Enum.Parse(typeof(TEnum), emumValue.ToString());
        }

        /// <summary>
        /// 指定した文字列を、任意型に変換する
        /// </summary>
        /// <param name="value">変換する文字列</param>
        /// <returns>任意型に変換された値</returns>
        protected long? ToLong(string value)
        {
            // For example, "12" gives 12. "1.5", an empty string, or a number outside the long
            // range gives null.
            long parsed;
            if (long.TryParse(value, out parsed))
            {
                return parsed;
            }
            return null;
        }

        /// <summary>
        /// 指定した文字列を、任意型に変換する
        /// </summary>
        /// <param name="value">変換する文字列</param>
        /// <returns>任意型に変換された値</returns>
        protected int? ToInt(string value)
        {
            // A number outside the int range, such as "3000000000", fails TryParse and gives null
            // instead of throwing.
            int parsed;
            if (int.TryParse(value, out parsed))
            {
                return parsed;
            }
            return null;
        }

        /// <summary>
        /// 指定した文字列を、任意型に変換する
        /// </summary>
        /// <param name="value">変換する文字列</param>
        /// <returns>任意型に変換された値</returns>
        protected decimal? ToDecimal(string value)
        {
            // Decimal text such as "1.5" parses, subject to the current culture's decimal
            // separator. Unparsable text gives null.
            decimal parsed;
            if (decimal.TryParse(value, out parsed))
            {
                return parsed;
            }
            return null;
        }

        /// <summary>
        /// 文字列配列をひとつの文字列に変換する。
        /// </summary>
        /// <param name="values">文字列の配列。</param>
        /// <returns>文字列。</returns>
        protected string ArrayToString(string[] values)
        {
            // A single null element makes the whole result null, so the field is then recorded as
            // blank. A null array makes Array.IndexOf throw ArgumentNullException.
            if (Array.IndexOf(values, null) > -1)
            {
                return null;
            }
            // Empty elements are dropped before joining. For example, {"a", "", "b"} gives "a", a
            // newline, then "b"; an all-empty array gives an empty string, not null.
            return string.Join(Environment.NewLine, values.Where(x => x.Length > 0));
        }

        #endregion
    }
}
