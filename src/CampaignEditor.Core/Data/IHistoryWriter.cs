/*
 * Declares one method, SetHistory, that takes an IEntity and returns nothing.
 */
namespace CampaignEditor.Data {

    /// <summary>
    /// 履歴を書き込むインターフェイスです。
    /// </summary>
    public interface IHistoryWriter {

        void SetHistory(IEntity entity);
    }
}
