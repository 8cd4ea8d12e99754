/*
 * Two sealed attributes, Read and Write, each take any number of DataResource values and pass the
 * params array unchanged to the DataResourceAttribute base constructor.
 */
namespace CampaignEditor.Applications {

    /// <summary>
    /// Readリソース指定のアトリビュートクラスです。
    /// </summary>
    public sealed class ReadAttribute : DataResourceAttribute {

        public ReadAttribute(params DataResource[] resources) : base(resources) {
        }
    }

    /// <summary>
    /// Writeリソース指定のアトリビュートクラスです。
    /// </summary>
    public sealed class WriteAttribute : DataResourceAttribute {

        public WriteAttribute(params DataResource[] resources) : base(resources) {
        }
    }
}
