/*
 * Holds one error entry as a plain data object: a sequence number, the component kind, and ids
 * that point at the item the error concerns (account, campaign, ad group, ad, criterion, feed
 * item, target, target list, shared list, feed folder, label), plus the column name, message text,
 * an operation number, a component row number and an error bit value. Unlike the entity DTOs it
 * has no base class and no explicit constructor, so every field starts at its type default: 0 for
 * numbers and null for strings. The properties pass values straight through without checks.
 */
namespace CampaignEditor.DBAccess.DTO.Entities
{
    /// <summary>
    /// エラー情報DTO
    /// </summary>
    public class ErrorInformationDTO
    {
        /// <summary>
        /// シーケンスNo
        /// </summary>
        private int seqNo;

        /// <summary>
        /// コンポーネント種別
        /// </summary>
        private long component;

        /// <summary>
        /// アカウントID
        /// </summary>
        private long accountId;

        /// <summary>
        /// キャンペーンID
        /// </summary>
        private long campaignId;

        /// <summary>
        /// 広告グループID
        /// </summary>
        private long adGroupId;

        /// <summary>
        /// 広告ID
        /// </summary>
        private long adId;

        /// <summary>
        /// キーワードID
        /// </summary>
        private long criterionId;

        /// <summary>
        /// カラム項目名
        /// </summary>
        private string colName;

        /// <summary>
        /// エラーメッセージ
        /// </summary>
        private string errorText;

        /// <summary>
        /// フィードアイテムID
        /// </summary>
        private long feedItemId;

        /// <summary>
        /// ターゲットタイプ
        /// </summary>
        private int targetType;

        /// <summary>
        /// ターゲットID
        /// </summary>
        private long targetId;

        /// <summary>
        /// ターゲットリストID
        /// </summary>
        private long targetListId;

        /// <summary>
        /// 共有リストID
        /// </summary>
        public long SharedListId { get; set; } = 0;

        /// <summary>
        /// 行図
        /// </summary>
        private string operationNo;

        /// <summary>
        /// コンポーネント行番号
        /// </summary>
        private int componentRowId;

        /// <summary>
        /// エラービット
        /// </summary>
        private int errorBit;

        /// <summary>
        /// フィードフォルダーID
        /// </summary>
        private long feedFolderId;


        /// <summary>
        /// シーケンスNo
        /// </summary>
        public int SeqNo
        {
            // SeqNo is neither assigned nor incremented here; callers must number entries
            // themselves.
            get
            {
                return seqNo;
            }

            set
            {
                seqNo = value;
            }
        }

        /// <summary>
        /// コンポーネント種別
        /// </summary>
        public long Component
        {
            // Stored as a long rather than as the ComponentType that the entity DTOs use.
            get
            {
                return component;
            }

            set
            {
                component = value;
            }
        }

        /// <summary>
        /// アカウントID
        /// </summary>
        public long AccountId
        {
            // The id fields are plain longs, so an id that was never set reads as 0, the same as
            // an id that really is 0.
            get
            {
                return accountId;
            }

            set
            {
                accountId = value;
            }
        }

        /// <summary>
        /// キャンペーンID
        /// </summary>
        public long CampaignId
        {
            get
            {
                return campaignId;
            }

            set
            {
                campaignId = value;
            }
        }

        /// <summary>
        /// 広告グループID
        /// </summary>
        public long AdGroupId
        {
            get
            {
                return adGroupId;
            }

            set
            {
                adGroupId = value;
            }
        }

        /// <summary>
        /// 広告ID
        /// </summary>
        public long AdId
        {
            get
            {
                return adId;
            }

            set
            {
                adId = value;
            }
        }

        /// <summary>
        /// キーワードID
        /// </summary>
        public long CriterionId
        {
            // Stored as a plain long; like the other ids it has no nullable form, so 0 also stands
            // for not set.
            get
            {
                return criterionId;
            }

            set
            {
                criterionId = value;
            }
        }

        /// <summary>
        /// カラム項目名
        /// </summary>
        public string ColName
        {
            // The column name and message are free strings; null is kept as null and no length or
            // content is checked.
            get
            {
                return colName;
            }

            set
            {
                colName = value;
            }
        }

        /// <summary>
        /// エラーメッセージ
        /// </summary>
        public string ErrorText
        {
            get
            {
                return errorText;
            }

            set
            {
                errorText = value;
            }
        }

        /// <summary>
        /// フィードアイテムID
        /// </summary>
        public long FeedItemId
        {
            get
            {
                return feedItemId;
            }

            set
            {
                feedItemId = value;
            }
        }

        /// <summary>
        /// ターゲットタイプ
        /// </summary>
        public int TargetType
        {
            // TargetType is an int while TargetId and TargetListId are longs; each is stored as
            // given.
            get
            {
                return targetType;
            }

            set
            {
                targetType = value;
            }
        }

        /// <summary>
        /// ターゲットID
        /// </summary>
        public long TargetId
        {
            get
            {
                return targetId;
            }

            set
            {
                targetId = value;
            }
        }

        /// <summary>
        /// ターゲットリストID
        /// </summary>
        public long TargetListId
        {
            get
            {
                return targetListId;
            }

            set
            {
                targetListId = value;
            }
        }

        /// <summary>
        /// 行図
        /// </summary>
        public string OperationNo
        {
            // Held as a string, unlike SeqNo and ComponentRowId, which are ints.
            get
            {
                return operationNo;
            }

            set
            {
                operationNo = value;
            }
        }

        /// <summary>
        /// コンポーネント行番号
        /// </summary>
        public int ComponentRowId
        {
            // The row number is a plain int with no range check; 0 is both the default and a valid
            // value.
            get
            {
                return componentRowId;
            }

            set
            {
                componentRowId = value;
            }
        }

        /// <summary>
        /// エラービット
        /// </summary>
        public int ErrorBit
        {
            // Stored as given; nothing here sets, combines or tests individual bits.
            get
            {
                return errorBit;
            }

            set
            {
                errorBit = value;
            }
        }

        /// <summary>
        /// フィードフォルダーID
        /// </summary>
        public long FeedFolderId
        {
            // Plain long, starting at 0 like the other ids.
            get
            {
                return this.feedFolderId;
            }

            set
            {
                this.feedFolderId = value;
            }
        }

        /// <summary>
        /// LabelId, like SharedListId, is an auto-property that starts at 0; no other member of
        /// this class reads or sets it.
        /// </summary>
        public long LabelId { get; set; }
        
    }
}
