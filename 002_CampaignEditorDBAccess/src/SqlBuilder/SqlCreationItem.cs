namespace CampaignEditor.DBAccess.SqlBuilder
{
    /// <summary>
    /// SQL 文を組み立てる要素の基本クラス。
    /// </summary>
    public abstract class SqlCreationItem
    {
    }
}
