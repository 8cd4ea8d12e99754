/*
 * Forwards toString to ToString on any object; a null receiver throws.
 */
namespace Yahoo.CampaignEditor.JavaCompatible
{
    public static class ObjectExtensions
    {
        public static string toString(this object obj)
        {
            return obj.ToString();
        }
    }
}
