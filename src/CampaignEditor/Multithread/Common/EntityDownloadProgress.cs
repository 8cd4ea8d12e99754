/*
 * Holds a progress label with a current value and a total. Both numbers start at 0 and are set
 * freely through their properties, with no range checks.
 */
namespace CampaignEditor.Multithread.Common
{
    public class EntityDownloadProgress
    {
        private int current;
        private int total;
        public string LabelText
        {
            get;
            set;
        }

        public int Value
        {
            get
            {
                return current;
            }
            set
            {
                current = value;
            }
        }

        public int Total
        {
            get
            {
                return total;
            }
            set
            {
                total = value;
            }
        }

        public EntityDownloadProgress()
        {
            current = 0;
            total = 0;
        }
    }
}
