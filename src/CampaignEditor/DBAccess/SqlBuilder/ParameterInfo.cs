using CommonLibrary;
using System.Data;
using System.Data.SQLite;
using System.Data.Common;

namespace CampaignEditor.DBAccess.SqlBuilder
{
    /// <summary>
    /// クエリパラメーター情報
    /// </summary>
    public sealed class ParameterInfo
    {
        private readonly SQLiteParameter parameter;

        /// <summary>
        /// <see cref="ParameterInfo"/> クラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="parameter"> SQLite のパラメーター情報です。</param>
        /// <exception cref="System.ArgumentNullException"><paramref name="parameter"/> が null です。</exception>
        public ParameterInfo(SQLiteParameter parameter)
        {
            // The wrapper reads and writes straight through to this parameter, so a null one is
            // rejected here.
            if (parameter == null)
            {
                // The single string argument becomes the exception's paramName, so the message
                // text ends up reported as the parameter name.
                throw new System.ArgumentNullException("parameter が null です。");
            }

            this.parameter = parameter;
        }

        /// <summary>
        /// パラメーター名を取得します。
        /// </summary>
        public string ParameterName { get { return parameter.ParameterName; } }

        /// <summary>
        /// パラメーターの型を取得または設定します。
        /// </summary>
        public System.Data.DbType ParameterType { get { return parameter.DbType; } set { parameter.DbType = value; } }

        /// <summary>
        /// パラメーターの値を取得または設定します。
        /// </summary>
        public object Value { get { return parameter.Value; } set { parameter.Value = value; } }
    }
}
