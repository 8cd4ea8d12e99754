/*
 * Contract for the main editor object: lifecycle calls, the current account and caption, event
 * streams, entry views, grid paste and component switching, selection lookups, text helpers and
 * the stored sizes of the information area. It extends IEditorState, so an implementer supplies
 * AccountId as well as CurrentAccountId.
 */
using System.Collections.Generic;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Models.Entities;

namespace CampaignEditor.Models
{
    public interface ICampaignEditor : IEditorState
    {
        void Initialize();

        void Run();

        void OnStartup();

        string Caption { get; }

        long CurrentAccountId { get; }

        /// <summary>
        /// Typed as object, so every caller has to cast the result to the concrete data access
        /// type.
        /// </summary>
        object DBAccess { get; }

        /// <summary>
        /// obj defaults to null, so a view can be opened for a type alone; the bool reports the
        /// outcome.
        /// </summary>
        bool ShowEntryView(EntityType type, object obj = null);

        ICampaignEditorEvents Events { get; }

        /// <summary>
        /// Try pattern: the bool says whether halfWidthColorCode received a converted code.
        /// </summary>
        bool TryGetHalfWidthColorCode(string colorCode, out string halfWidthColorCode);

        int GetByte2(string source);

        int GetByte3(string source);

        long GetCampaignIdSelectedByMain();

        long GetAdGroupIdSelectedByMain();

        Dictionary<long, string> GetPageFeedIds(string nowValue);

        void SwitchComponent(EntityType entityType, string condition);

        void PasteGrid(EntityType entityType, IEnumerable<long> rowIds, string columnName, object value);

        /// <summary>
        /// Gives the same GroupedEntity result and the same isParent default of false as the
        /// per-entity GetGroupedEntity services, but takes the EntityType and the account id as
        /// arguments.
        /// </summary>
        GroupedEntity<TEntity> CallUpdateDisplayValue<TEntity>(
            EntityType entity, long accountId, List<long> rowIds, bool isParent = false) where TEntity : IEntity;

        /// <summary>
        /// 情報エリアのサイズを取得
        /// </summary>
        /// <returns></returns>
        Dictionary<EntityType, double> GetSettingInformation();

        /// <summary>
        /// 情報エリアのサイズを更新
        /// </summary>
        /// <param name="values"></param>
        void UpdateSettingInformation(Dictionary<EntityType, double> values);

        /// <summary>
        /// 情報テーブルのサイズ情報を削除
        /// </summary>
        void RemoveSettingInformation();

        Dictionary<string, string> GetGeographicLocation();

        /// <summary>
        /// Takes the text and yields tuples of a DayOfWeek and two strings, which the method name
        /// calls start and end.
        /// </summary>
        IEnumerable<System.Tuple<DayOfWeek, string, string>> GetDayOfTheWeekAndStartAndEnd(
            string dayOfTheWeekText);

        /// <summary>
        /// 検索条件エリアの検索処理をする
        /// </summary>
        void DoRelationSearch(EntityType entityType, bool isCampaign);

        /// <summary>
        /// コンポーネントを切り替えて行を選択状態にする
        /// </summary>
        /// <param name="entityType"></param>
        /// <param name="rowId"></param>
        void ChangeComponentAndSelectRow(EntityType entityType, long rowId);

        /// <summary>
        /// ラベル名の共通メッセージの日本語化
        /// </summary>
        bool UpdateLabel(string nowLabels, out string updatedLabels);

        /// <summary>
        /// 色の共通メッセージの日本語化
        /// </summary>
        bool UpdateColor(string nowColorCode, out string updatedColorCode);

        /// <summary>
        /// コンバージョントラッカーの有無
        /// </summary>
        bool HasConversionTracker();
    }
}
