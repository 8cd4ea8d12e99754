/*
 * Adds emptiness checks to StringBuilder that treat null as empty: Any needs a non-null builder
 * whose length is above zero.
 */
using System.Text;

namespace CampaignEditor.Data.Internal
{
    internal static class StringBuilderExtensions
    {
        public static bool Any(this StringBuilder stringBuilder)
        {
            return stringBuilder?.Length > 0;
        }

        public static bool IsEmpty(this StringBuilder stringBuilder)
        {
            return !stringBuilder.Any();
        }
    }
}
