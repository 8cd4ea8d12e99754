/*
 * Holds one campaign target row as a plain data object: the account id, campaign id, target type
 * and target id that identify it, and the day, start and end times, exclusion flag, province code
 * and bid adjustment rate for it. The parameterless constructor tags the instance as a campaign
 * target through the inherited ComponentType, while the other constructor leaves the type to the
 * base. The properties copy values straight to and from their fields without checks.
 */
using System.ComponentModel;


namespace CampaignEditor.DBAccess.DTO.Entities
{
    /// <summary>
    /// キャンペーンターゲットDTOE
    /// </summary>
    public class CampaignTargetEntitiesDTO : AbstractEntitiesDTO
    {
        // コンポーネント汎用項目
        /// <summary>
        /// アカウントID
        /// </summary>
        [TypeConverter(typeof(DoubleNullableTypeConverter))]
        private long accountId;
        /// <summary>
        /// キャンペーンID
        /// </summary>
        [TypeConverter(typeof(DoubleNullableTypeConverter))]
        private long campaignId;
        /// <summary>
        /// ターゲットタイプ
        /// </summary>
        private int targetType;
        /// <summary>
        /// ターゲットID
        /// </summary>
        [TypeConverter(typeof(DoubleNullableTypeConverter))]
        private long targetId;

        // 固有項目
        /// <summary>
        /// 曜日
        /// </summary>
        private string dayOfWeek;
        /// <summary>
        /// 開始時間
        /// </summary>
        private string startHour;
        /// <summary>
        /// 開始分
        /// </summary>
        private string startMinute;
        /// <summary>
        /// 終了時間
        /// </summary>
        private string endHour;
        /// <summary>
        /// 終了分
        /// </summary>
        private string endMinute;
        /// <summary>
        /// 除外(TRUE:除外/FALSE:ターゲット)
        /// </summary>
        [TypeConverter(typeof(BoolAndNullableTypeConverter))]
        private string excluded;
        /// <summary>
        /// 都道府県コード
        /// </summary>
        private string provinceCode;
        /// <summary>
        /// 入札単価の調整率
        /// </summary>
        [TypeConverter(typeof(DecimalNullableTypeConverter))]
        private decimal? bidMultiplier;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CampaignTargetEntitiesDTO() : base()
        {
            // Only this constructor assigns CAMPAIGN_TARGET; code building a row of another
            // component type must use the constructor that takes one.
            this.ComponentType = DTO.ComponentType.CAMPAIGN_TARGET;
        }

        /// <summary>
        /// コンストラクタ（コンポーネント種別指定）
        /// </summary>
        /// <param name="compType">コンポーネント種別</param>
        public CampaignTargetEntitiesDTO(ComponentType compType) : base(compType)
        {
        }
        #region プロパティ
        // コンポーネント汎用項目
        /// <summary>
        /// アカウントID
        /// </summary>
        public long AccountId
        {
            // Account and campaign ids are plain longs, so an id that was never set reads as 0.
            get
            {
                return this.accountId;
            }

            set
            {
                this.accountId = value;
            }
        }
        /// <summary>
        /// キャンペーンID
        /// </summary>
        public long CampaignId
        {
            get
            {
                return this.campaignId;
            }

            set
            {
                this.campaignId = value;
            }
        }
        /// <summary>
        /// ターゲットタイプ
        /// </summary>
        public int TargetType
        {
            // TargetType is a plain int and TargetId a plain long, so both read as 0 until
            // assigned, and 0 cannot be told apart from a real value of 0.
            get
            {
                return this.targetType;
            }

            set
            {
                this.targetType = value;
            }
        }
        /// <summary>
        /// ターゲットID
        /// </summary>
        public long TargetId
        {
            get
            {
                return this.targetId;
            }

            set
            {
                this.targetId = value;
            }
        }

        // 固有項目
        /// <summary>
        /// 曜日
        /// </summary>
        public string DayOfWeek
        {
            // The day and the four time parts are strings; nothing here parses them or checks
            // ranges, so "9" and "09" stay different values and an end time earlier than the start
            // time is accepted.
            get
            {
                return this.dayOfWeek;
            }

            set
            {
                this.dayOfWeek = value;
            }
        }

        /// <summary>
        /// 開始時間
        /// </summary>
        public string StartHour
        {
            get
            {
                return this.startHour;
            }

            set
            {
                this.startHour = value;
            }
        }
        /// <summary>
        /// 開始分
        /// </summary>
        public string StartMinute
        {
            get
            {
                return this.startMinute;
            }

            set
            {
                this.startMinute = value;
            }
        }
        /// <summary>
        /// 終了時間
        /// </summary>
        public string EndHour
        {
            get
            {
                return this.endHour;
            }

            set
            {
                this.endHour = value;
            }
        }
        /// <summary>
        /// 終了分
        /// </summary>
        public string EndMinute
        {
            get
            {
                return this.endMinute;
            }

            set
            {
                this.endMinute = value;
            }
        }
        /// <summary>
        /// 除外(TRUE:除外/FALSE:ターゲット)
        /// </summary>
        public string Excluded
        {
            // Held as a string rather than a bool, so null or any text other than the two values
            // noted above passes through the property unchanged.
            get
            {
                return this.excluded;
            }

            set
            {
                this.excluded = value;
            }
        }
        /// <summary>
        /// 都道府県コード
        /// </summary>
        public string ProvinceCode
        {
            // The province code is a string, not a number, so any leading zeros in it are kept.
            get
            {
                return this.provinceCode;
            }

            set
            {
                this.provinceCode = value;
            }
        }
        /// <summary>
        /// 入札単価の調整率
        /// </summary>
        public decimal? BidMultiplier
        {
            // Nullable decimal, so null means no adjustment rate is stored, which differs from a
            // rate of 0.
            get
            {
                return this.bidMultiplier;
            }

            set
            {
                this.bidMultiplier = value;
            }
        }

        #endregion
    }
}
