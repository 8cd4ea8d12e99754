using CampaignEditor.DBAccess.Data;

using System.Text;

namespace CampaignEditor.DBAccess.SqlBuilder
{
    /// <summary>
    /// すべての行を取得するクエリ条件を表します。
    /// </summary>
    public sealed class NullCriterion : Criterion
    {
        /// <summary>
        /// <see cref="NullCriterion"/> クラスの唯一のインスタンスを格納した <see cref="NullCriterion"/> の値
        /// </summary>
        private static readonly NullCriterion nullCriterion = new NullCriterion();


        /// <summary>
        /// <see cref="NullCriterion"/> クラスのインスタンスを取得します。
        /// </summary>
        public static Criterion Criterion
        {
            get
            {
                return nullCriterion;
            }
        }


        /// <summary>
        /// <see cref="NullCriterion"/> クラスのインスタンス初期化します。
        /// </summary>
        private NullCriterion() { }


        /// <summary>
        /// SQL 文字列を作成します。
        /// </summary>
        /// <param name="sqlInfo">
        /// SQL 文字列を作成するために利用する <see cref="SqlBuildHelper"/> の値
        /// </param>
        /// <param name="whereClause">
        /// SQL 文字列 の Where 句 を格納している StringBuilder の値
        /// </param>
        /// <returns>
        /// 常に false
        /// </returns>
        internal override bool ToSql(SqlBuildHelper sqlInfo, StringBuilder whereClause)
        {
            // Returning false tells the caller that nothing was written, so no condition is added
            // to the WHERE clause and all rows are returned.
            return false;
        }

        internal override bool Validate(SelectQuery selectQuery)
        {
            // Having no columns to check, this condition is valid for any query.
            return true;
        }
    }
}
