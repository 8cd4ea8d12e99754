/*
 * Constants for three keyword match types, paired by member name: ID holds the string codes and
 * NAME the Japanese labels for exact, phrase and broad match. The outer classes only nest these
 * groups and hold no state.
 */
namespace CampaignEditor.SponsoredSearch.Common
{
    public class ComboCollectiveEditMatchType
    {
        public ComboCollectiveEditMatchType(
            )
        {
        }

        public class Const
        {
            public Const()
            {
            }

            public class ID
            {
                /// <summary>
                /// Const strings are copied into calling assemblies at compile time, so changing
                /// one means those callers must be rebuilt; the NAME values are properties read at
                /// run time.
                /// </summary>
                public const string Exact = "1";
                public const string Phrase = "2";
                public const string Broad = "4";

                public ID()
                {
                }
            }

            public class NAME
            {
                public static string Exact
                {
                    get { return "完全一致"; }
                }

                public static string Phrase
                {
                    get { return "フレーズ一致"; }
                }

                public static string Broad
                {
                    get { return "部分一致"; }
                }

                public NAME()
                {
                }
            }
        }
    }
}
