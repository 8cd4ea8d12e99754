/*
 * Pairs an account id with its account name.
 */
namespace CampaignEditor.Multithread.Common
{
    public class UploadParameter
    {
        public long AccountID
        {
            get;
            set;
        }

        public string AccountName
        {
            get;
            set;
        }
    }
}
