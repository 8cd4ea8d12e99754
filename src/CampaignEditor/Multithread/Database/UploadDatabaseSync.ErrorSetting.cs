/*
 * Flattens a dynamic collection of service errors into one logged error line and returns a column
 * name and an error code string to the caller through out parameters.
 */
using System;
using System.Linq;
using CampaignEditor.Multithread;
using System.Text;
using CampaignEditor.Common;

namespace CampaignEditor.Multithread.Database
{
    public partial class UploadDatabaseSync : IDisposable
    {
        private void ErrorSetting(dynamic errors, string serviceOperation, out string colName, out string errorCode)
        {
            var outString = new StringBuilder();
            // Both out values start empty so they are assigned even when errors has no items.
            colName = "";
            errorCode = "";
            foreach (var error in errors)
            {
                if (error.code != null)
                {
                    outString.Append("error.code [" + error.code.ToString() + "]");
                }
                if (error.message != null)
                {
                    outString.Append("error.message [" + error.message.ToString() + "]");
                }
                if (error.detail != null)
                {
                    outString.Append("error.detail [" + error.detail.ToString() + "]");

                    // Only the first detail's requestKey is taken, and a later error with details
                    // overwrites it.
                    foreach (var detail in error.detail)
                    {
                        colName = detail.requestKey;
                        break;
                    }
                }
                if (error.code != null)
                {
                    // Each error with a code replaces errorCode, so the last such error wins.
                    errorCode = String.Join(",", error.code);
                }
            }
            // The operation is appended even with no codes, giving ",Upload" for operation
            // "Upload".
            errorCode = errorCode + "," + serviceOperation;
            Logger.Log.Error("個別エラー が発生しました。[" + outString.ToString() + "]");
        }
    }
}
