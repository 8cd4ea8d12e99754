/*
 * Three resource kinds with explicit values 0 to 2, passed to ReadAttribute and WriteAttribute.
 */
namespace CampaignEditor {

    /// <summary>
    /// データリソースの種類を表します。
    /// </summary>
    public enum DataResource {
        Common = 0,
        Settings = 1,
        Account = 2,
    }
}
