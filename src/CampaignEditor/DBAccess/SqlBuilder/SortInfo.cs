using System;

namespace CampaignEditor.DBAccess.SqlBuilder {
    
    /// <summary>
    /// SELECT 文の ORDER BY 句に使用される項目のソート条件を保持します。
    /// </summary>
    public struct SortInfo {
        private readonly Column column;
        private readonly SortDirection direction;
        
        /// <summary>
        /// <see cref="Column"/>、ソートの方向を指定して <see cref="SortInfo"/> 構造の新しいインスタンスを生成します。
        /// </summary>
        /// <param name="column">ソートを適用するカラムを表す <see cref="Column"/> クラスのインスタンスを指定します。</param>
        /// <param name="direction">ソートの方向を指定します。</param>
        internal SortInfo(Column column, SortDirection direction) {
            // Rejects null up front because ColumnName and the ORDER BY builder read this column
            // without checks.
            if(column == null) {
                throw new ArgumentNullException("column が null です。");
            }
            // Casting any integer to the enum compiles, so undefined values are caught here rather
            // than when the SQL is written.
            if(!typeof(SortDirection).IsEnumDefined(direction)) {
                throw new ArgumentException("direction に無効な値が指定されました。");
            }
            this.column = column;
            this.direction = direction;
        }
        
        /// <summary>
        /// ソートを適用するカラムを表す <see cref="Column"/> クラスのインスタンスを取得します。
        /// </summary>
        internal Column Column {
            get { return this.column; }
        }
        
        /// <summary>
        /// ソートを適用するカラムの列名を取得します。
        /// </summary>
        public string ColumnName {
            get { return this.column.Alias; }
        }
        
        /// <summary>
        /// ソートの方向を取得します。
        /// </summary>
        public SortDirection Direction {
            get { return this.direction; }
        }
    }
}
