/*
 * Applies the settable Timeout, defaulting to 900000 ms (15 minutes), to each non-null request the
 * base WebClient creates.
 */
using System;
using System.Net;

namespace CampaignEditor.SSForm.JobManagement
{
    public class WebClientWithTimeout : WebClient
    {
        public int Timeout { get; set; } = 900000;

        protected override WebRequest GetWebRequest(Uri address)
        {
            WebRequest wr = base.GetWebRequest(address);
            if (wr != null)
                wr.Timeout = Timeout;
            return wr;
        }
    }
}
