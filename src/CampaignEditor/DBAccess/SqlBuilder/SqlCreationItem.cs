namespace CampaignEditor.DBAccess.SqlBuilder
{
    /// <summary>
    /// SQL 文を組み立てる部品 (条件式など) の基底クラスです。
    /// </summary>
    public abstract class SqlCreationItem
    {
    }
}
