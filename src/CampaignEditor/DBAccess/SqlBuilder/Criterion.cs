using System.Text;

namespace CampaignEditor.DBAccess.SqlBuilder
{
    /// <summary>
    /// すべてのクエリ条件の基本クラスを提供します。
    /// </summary>
    public abstract class Criterion
    {
        /// <summary>
        /// <see cref="Criterion"/> クラスの新しいインスタンスを初期化します。
        /// </summary>
        protected Criterion() { }


        /// <summary>
        /// SQL 文字列を作成します。
        /// </summary>
        /// <param name="sqlInfo">
        /// SQL 文字列を作成するために利用する <see cref="SqlBuildHelper"/> の値
        /// </param>
        /// <param name="whereClause">
        /// SQL 文字列 の "Where 句" 部分を格納している <see cref="StringBuilder"/> の値
        /// </param>
        internal abstract bool ToSql(SqlBuildHelper sqlInfo, StringBuilder whereClause);

        /// <summary>
        /// Checks whether this condition can be applied to the given query.
        /// </summary>
        internal abstract bool Validate(SelectQuery selectQuery);
    }
}
