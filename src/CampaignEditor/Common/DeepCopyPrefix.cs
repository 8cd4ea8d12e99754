/*
 * Japanese and English copy markers; the Japanese one uses a full-width colon.
 */
namespace CampaignEditor.Common
{
    public class DeepCopyPrefix
    {
        public const string COPY_JA = "：コピー";
        public const string COPY_EN = ":Copy";
    }
}
