/*
 * Gathers the row counts shown on the CSV import confirmation step. SetCount is meant to run after
 * the work tables in the temporary database are filled. It reads each count into a public field
 * with a COUNT(*) query. The derived properties combine those fields with the CSV row count and
 * the upper-entity mode given to the constructor.
 */
using Dapper;
using System.Data.SQLite;
using CampaignEditor.DBAccess.DTO;

namespace CampaignEditor.UserControl.CSV
{
	public class AdCustomizerMultipleLowerEntityConfirmCommon
	{
		// カウントの取得
		public long ManChk;        //マンマチェック
		public long ManTNG;        //マンマNG
		public long InsCam;        //キャンペーン作成予定数
		public long InsMap;        //クロスマップ挿入件数
		public long UpdMap;        //クロスマップ更新件数
		public long KakChk;        //住み分けチェック
		public long InsAdg;        //アドグループ作成予定数
		public long UpdDelMap;        //既存削除対象情報
		public long NewDelMap;        //非既存削除対象情報
		public long TargetNoneDelMap; //削除対象無し

		//カウント系
		public long TotalCnt => 
                !this.useTextUpperEntity ? KakChk * this.rowListCnt : this.rowListCnt;
        
		public long InsCnt => InsMap;
        public long UpdCnt => UpdMap;
        /// <summary>
        /// Adds the rows flagged DeleteTarget and NotDelete in DeleteCrossMap. Rows flagged
        /// TargetNothing are reported apart as DelErrCnt.
        /// </summary>
        public long DelCnt => NewDelMap + UpdDelMap;
        public long DelErrCnt => TargetNoneDelMap;
        /// <summary>
        /// When upper entities are not given as text, each row counts once per KakouCheck entry, so
        /// both TotalCnt and this count are multiplied by KakChk: 3 checks and 10 rows give a total
        /// of 30. Otherwise the raw counts stand.
        /// </summary>
        public long UpdErrCnt => 
                !this.useTextUpperEntity ? KakChk * ManTNG : ManTNG;

		private CsvFileType componentType;
		private long rowListCnt;
		private bool useTextUpperEntity;

		//コンストラクタ
		public AdCustomizerMultipleLowerEntityConfirmCommon(CsvFileType _componentType, long _rowListCnt, bool _useTextUpperEntity)
		{
			this.componentType = _componentType;
			this.rowListCnt = _rowListCnt;
            this.useTextUpperEntity = _useTextUpperEntity;
        }

        public void SetCount(SQLiteConnection conn)
        {
            // Each count is a separate query on the same connection. A missing table makes SQLite
            // throw and stops the remaining counts.
            this.KakChk = this.ExecuteScalar<long>(conn, "SELECT COUNT(*) FROM KakouCheck;");
            this.ManTNG = this.ExecuteScalar<long>(conn, "SELECT COUNT(*) FROM ManmaTextNG;");
            this.InsCam = this.ExecuteScalar<long>(conn, "SELECT COUNT(*) FROM WorkCampaign;");
            this.InsAdg = this.ExecuteScalar<long>(conn, "SELECT COUNT(*) FROM WorkAdGroup;");
            this.InsMap = this.ExecuteScalar<long>(conn, "SELECT COUNT(*) FROM ManmaCrossMap WHERE createFlg = 1;");
            this.UpdMap = this.ExecuteScalar<long>(conn, "SELECT COUNT(*) FROM ManmaCrossMap WHERE createFlg = 0;");
			// The createFlg values are the DeleteType members cast to int and written into the SQL
			// text.
			this.NewDelMap = this.ExecuteScalar<long>(conn, $"SELECT COUNT(*) FROM DeleteCrossMap WHERE createFlg = {(int)DeleteType.DeleteTarget};");
            this.UpdDelMap = this.ExecuteScalar<long>(conn, $"SELECT COUNT(*) FROM DeleteCrossMap WHERE createFlg = {(int)DeleteType.NotDelete};");
            this.TargetNoneDelMap = this.ExecuteScalar<long>(conn, $"SELECT COUNT(*) FROM DeleteCrossMap WHERE createFlg = {(int)DeleteType.TargetNothing};");
        }

		private T ExecuteScalar<T>(SQLiteConnection conn, string sql) where T : struct
		{
			using (SQLiteCommand cmd = conn.CreateCommand())
			{
				cmd.CommandText = sql;
				// The command runs twice, once for this null test and once for the value. A DBNull
				// result yields default(T), which is 0 for long.
				if (cmd.ExecuteScalar() == System.DBNull.Value)
				{
					return default(T);
				}

				// Unboxing needs the result's runtime type to be exactly T; COUNT(*) comes back as
				// a 64-bit integer, which matches long.
				return (T)cmd.ExecuteScalar();
			}
		}
	}
}
