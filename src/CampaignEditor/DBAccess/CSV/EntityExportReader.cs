/*
 * Reads the rows of one component type from the account's SQLite database and turns each row into
 * a list of strings for CSV export. CreateEntityExportReader picks the concrete subclass. The
 * constructor opens the connection and loads the header names and column ids from the code master
 * under the subclass's CodeKey. DetailList then runs the subclass's SQL command over those columns
 * and yields one string list per row, whose order matches HeaderList. Callers must dispose the
 * reader to close the connection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.SqlBuilder;
using System.Data.SQLite;

namespace CampaignEditor.DBAccess.CSV
{
    public abstract class EntityExportReader : IDisposable
    {
        /// <summary>
        /// 変換対象のコンポーネントの種別
        /// </summary>
        protected readonly ComponentType _component;

        // DB接続
        protected readonly SQLiteConnection _connection = null;

        /// <summary>
        /// 検索条件
        /// </summary>
        protected readonly SearchConditionDTO _condition;

        private bool _disposed = false;

        /// <summary>
        /// アカウントID
        /// </summary>
        protected long _accountId;

        public abstract string DefaultFileName { get; }

        public abstract string DefaultBackUpFileName { get; }

        protected abstract SqlCommandFactory CreateSqlCommandFactory();

        protected abstract string CodeKey { get; }

        /// <summary>
        /// ヘッダリスト
        /// </summary>
        public List<string> HeaderList { get; protected set; }

        /// <summary>
        /// 詳細カラムリスト
        /// </summary>
        protected List<string> DetailColumnList { get; set; }

        /// <summary>
        /// Maps a component type to its concrete reader, and some pairs of types share one reader
        /// class. Any type not listed throws ArgumentException naming the component parameter.
        /// </summary>
        public static EntityExportReader CreateEntityExportReader(ComponentType component, SearchConditionDTO condition, long accountId)
        {
            switch (component)
            {
                case ComponentType.RETARGETING_RELATION:
                    return new RetargetingListAssociationsExportReader(condition, accountId);
                case ComponentType.RETARGETING_LIST_RULE:
                    return new RetargetingListRuleGroupExportReader(condition, accountId);
                case ComponentType.RETARGETING_LIST_LOGICAL:
                    return new RetargetingListLogicalGroupExportReader(condition, accountId);
                case ComponentType.FEEDITEM_AD_CUSTOMIZER:
                    return new DynamicAdsExportReader(condition, accountId);
                case ComponentType.FEEDITEM_RELATION_QUICKLINK:
                case ComponentType.FEEDITEM_QUICKLINK:
                    return new FeedItemQuickLinkExportReader(condition, accountId);
                case ComponentType.FEEDITEM_RELATION_PHONE:
                case ComponentType.FEEDITEM_PHONE:
                    return new FeeditemPhoneExportReader(condition, accountId);
                case ComponentType.FEEDITEM_RELATION_CALLOUTTEXT:
                case ComponentType.FEEDITEM_CALLOUTTEXT:
                    return new FeedItemCalloutTextExportReader(condition, accountId);
                case ComponentType.FEEDITEM_STRUCTURED_SNIPPET:
                    return new FeedItemStructuredSnippetExportReader(condition, accountId);
                case ComponentType.ACCOUNT_SHARED:
                    return new AccountSharedExportReader(condition, accountId);
                case ComponentType.SHARED_CRITERION:
                    return new SharedCriterionExportReader(condition, accountId);
                case ComponentType.CAMPAIGN_TARGET_LOCATION:
                case ComponentType.FEEDITEM_AD_CUSTOMIZER_GEOGRAPHICLOCATION:
                    return new GeographicLocationExportReader(condition, accountId);
                case ComponentType.PAGE_FEED:
                    return new PageFeedExportReader(condition, accountId);
                case ComponentType.LABEL:
                    return new LabelExportReader(condition, accountId);
                default:
                    throw new ArgumentException("対象外のコンポーネントです。", "component");
            }
        }

        /// <summary>
        /// Subclasses override this to name the column whose pipe-separated value is rewritten as a
        /// comma-separated one in ReadDetailLine.
        /// </summary>
        protected virtual string DispoasalReasonColumn { get; } = string.Empty;

        /// <summary>
        /// Columns listed here have their double quotes doubled on output. By default the array is
        /// empty, so no column is escaped unless a subclass overrides it.
        /// </summary>
        protected virtual string[] EscapeStringColumn { get; } = new string[0];

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EntityExportReader(ComponentType component, SearchConditionDTO condition, long accountId)
        {
            this._component = component;
            this._condition = condition;
            // The connection is opened here and stays open until Dispose, so every DetailList call
            // reuses it.
            this._connection = SSDbConnection.CreateConnection(accountId);
            this._connection.Open();
            this._accountId = accountId;
            // This virtual call runs inside the base constructor, so SetExportFormat and CodeKey
            // overrides run before any derived constructor body and cannot rely on fields that
            // body sets.
            SetExportFormat();
        }

        /// <summary>
        /// ヘッダ、詳細に出力する項目を設定します。
        /// </summary>
        protected virtual void SetExportFormat()
        {
            // Each code master row supplies both a header label and a column id, so HeaderList[i]
            // always labels DetailColumnList[i].
            var codes = DBConnectForCodeMasterDataAccess.CodeMaster.GetTargetGroupCodeMaster(this.CodeKey);

            HeaderList = new List<string>();
            DetailColumnList = new List<string>();

            foreach (StaticDbDataSet.CodeMasterRow row in codes.Rows)
            {
                HeaderList.Add(row.displayValue);
                DetailColumnList.Add(row.codeId);
            }
        }

        /// <summary>
        /// This is a lazy iterator. The command and reader are created only when enumeration starts
        /// and are disposed when it finishes or the enumerator is disposed, so the reader object
        /// must not be disposed while a caller is still enumerating.
        /// </summary>
        public IEnumerable<List<string>> DetailList()
        {
            var factory = CreateSqlCommandFactory();
            using (var command = factory.CreateCommand(this._connection, this.DetailColumnList.ToArray()))
            using (var reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    yield return this.ReadDetailLine(reader);
                }
            }
        }

        protected virtual List<string> ReadDetailLine(SQLiteDataReader reader)
        {
            var lineList = new List<string>();
            foreach (var column in this.DetailColumnList)
            {
                // The disapproval column is checked first, so even if it is also listed in
                // EscapeStringColumn its quotes are not doubled.
                if (column == this.DispoasalReasonColumn)
                {
                    var value = this.GetDisapprovalReasonCodes(reader[column].ToString());
                    lineList.Add(value);
                }
                else if (this.EscapeStringColumn.Contains(column))
                {
                    lineList.Add(this.EscapeDoubleQuotes(reader[column].ToString()));
                }
                else
                {
                    lineList.Add(reader[column].ToString());
                }
            }
            return lineList;
        }

        /// <summary>
        /// ダブルクォーテーション(")をエスケープ("")する
        /// </summary>
        private string EscapeDoubleQuotes(string field)
        {
            // For example, ab"c becomes ab""c. Null or empty input is returned unchanged.
            if (!String.IsNullOrEmpty(field) && field.IndexOf('"') > -1)
            {
                // ダブルクォーテーションが含まれている場合、""に置換える
                field = field.Replace("\"", "\"\"");
            }
            return field;
        }

        /// <summary>
        /// TSの非承認理由列挙型を,区切りの文字列に変換
        /// </summary>
        private string GetDisapprovalReasonCodes(string org)
        {
            if (string.IsNullOrEmpty(org))
            {
                return org;
            }

            // Pipes are trimmed from both ends before splitting, so no empty first or last item is
            // produced. For example, |A|B| splits into A and B and is joined as A,B. Null or empty
            // input is returned as it came in.
            string[] values = org.Trim('|').Split('|');
           string r = String.Join(','.ToString(), values);
            return r;
        }

        #region IDisposable Support

        /// <summary>
        /// デストラクタ
        /// </summary>
        ~EntityExportReader()
        {
            // The finalizer passes false, so it never touches the connection, which is a managed
            // object that may already have been finalized.
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // The flag makes repeated Dispose calls harmless, because the connection is disposed
            // at most once.
            if (!_disposed)
            {
                if (disposing)
                {
                    _connection.Dispose();
                }

                _disposed = true;
            }
        }
        #endregion
    }
}
