/*
 * Names the formats of release version information; PlainText is the only one.
 */
namespace DorvaNor.Update.Information {
    public enum ReleaseVersionInfoFormat {
        PlainText
    }
}
