/*
 * Data contract for an upload result: a result set holding an array of errors, each with a code
 * and a message under lowercase member names. HasError is true only when ResultSet and Error are
 * both non-null and Error is non-empty, since a null comparison yields false.
 */
using System.Runtime.Serialization;

namespace CampaignEditor.SSForm.JobManagement
{
    /// <summary>
    /// アップロード結果
    /// </summary>
    [DataContract]
    public class PageFeedItemUploadResult
    {
        [DataMember]
        public PageFeedItemUploadResultSet ResultSet { get; set; }

        /// <summary>
        /// エラーがあるかどうか
        /// </summary>
        public bool HasError => ResultSet?.Error?.Length > 0;

        [DataContract]
        public class PageFeedItemUploadResultSet
        {
            [DataMember]
            public LynksError[] Error { get; set; }
        }

        [DataContract]
        public class LynksError
        {
            [DataMember(Name = "code")]
            public string Code { get; set; }

            [DataMember(Name = "message")]
            public string Message { get; set; }
        }
    }
}
