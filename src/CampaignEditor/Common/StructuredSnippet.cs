/*
 * Separator, the Japanese ideographic comma, placed between structured snippet values.
 */
using CampaignEditor.UI.Controls;

namespace CampaignEditor.Common
{
    public class StructuredSnippet
    {
        public const string ValuesSeparator = "、";
    }
}
