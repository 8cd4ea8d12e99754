/*
 * Adds a lowercase append extension that returns nothing, so calls cannot be chained.
 */
using System.Text;

namespace Yahoo.CampaignEditor.JavaCompatible
{
    public static class StringBuilderExtensions
    {
        public static void append(this StringBuilder builder, string text)
        {
            builder.Append(text);
        }
    }
}
