/*
 * Supplies the CSV export of retargeting-list associations. The constructor fixes the component to
 * RETARGETING_RELATION. CreateSqlCommandFactory returns a RetargetingRelation factory whose select
 * query uses the caller's search condition, and the properties give the code key and the output
 * file names.
 */
using System;
using CampaignEditor.DBAccess.CSV;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.SqlBuilder;
using Dapper;

namespace CampaignEditor.DBAccess.CSV
{
    /// <summary>
    /// 「ターゲットリストの紐づけ」の出力リーダクラス
    /// </summary>
    public class RetargetingListAssociationsExportReader : EntityExportReader
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="condition"></param>
        /// <param name="accountId"></param>
        internal RetargetingListAssociationsExportReader(SearchConditionDTO condition, long accountId)
            : base(ComponentType.RETARGETING_RELATION, condition, accountId)
        {
        }

        protected override SqlCommandFactory CreateSqlCommandFactory()
        {
            // The nested initializer sets SearchCondition on the SelectQuery the factory already
            // holds; it does not replace that query.
            return new RetargetingRelation()
            {
                SelectQuery =
                    {
                        SearchCondition = this._condition
                    }
            };
        }

        protected override string CodeKey
        {
            get
            {
                return "CSVExport.RetargetingListAssociations";
            }
        }

        public override string DefaultFileName
        {
            get
            {
                // For account 123 this gives 123_TargetList_ followed by a 14-digit local
                // timestamp, so repeated exports get distinct names.
                return string.Format("{0}_{1}_{2}.csv", this._accountId, "TargetList", DateTime.Now.ToString("yyyyMMddHHmmss"));
            }
        }

        public override string DefaultBackUpFileName
        {
            get
            {
                // There is no timestamp here, so every backup for the same account reuses one file
                // name.
                return string.Format("{0}_{1}.csv", this._accountId, "TargetList");
            }
        }
    }
}
