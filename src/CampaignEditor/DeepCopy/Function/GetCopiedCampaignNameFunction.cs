/*
 * Registers a one-argument SQL scalar function that always appends the copy suffix to a campaign
 * name, passing NULL through unchanged, and holds the shared helper that picks that suffix.
 */
namespace CampaignEditor.DeepCopy.Function
{
    using System.Data.SQLite;
    using CampaignEditor.Common;

    /// <summary>
    /// 複製したキャンペーンの名前（元の名前＋コピーの接尾辞）を返すSQLite関数。
    /// GET_COPIED_CAMPAIGN_NAME(campaignName)
    /// </summary>
    internal class GetCopiedCampaignNameFunction : SQLiteFunction
    {
        /// <summary>
        /// 接続に関数を登録する
        /// </summary>
        public static void Init(SQLiteConnection conn)
        {
            conn.BindFunction(new SQLiteFunctionAttribute("GET_COPIED_CAMPAIGN_NAME", 1, FunctionType.Scalar), new GetCopiedCampaignNameFunction());
        }

        public override object Invoke(object[] args)
        {
            if (args[0] == System.DBNull.Value)
            {
                return args[0];
            }

            return CopiedName.Of((string)args[0]);
        }
    }

    /// <summary>
    /// 複製した名前の作成
    /// </summary>
    internal static class CopiedName
    {
        /// <summary>
        /// 表示言語（日本語以外は英語）の接尾辞を付ける
        /// </summary>
        public static string Of(string name)
        {
            // Reads the UI culture of the thread running the SQL, so "ja-JP" gets the Japanese
            // suffix and "en-US" or "fr-FR" the English one.
            var isJapanese = System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "ja";
            return name + (isJapanese ? DeepCopyPrefix.COPY_JA : DeepCopyPrefix.COPY_EN);
        }
    }
}
