/*
 * Describes one SQLite database by an upper-cased id, a file path and the name it is attached
 * under. It produces the ATTACH or DETACH statement for that database, and it writes nothing for
 * the main database. Equality and hashing use the id only, so two values with the same id but
 * different paths compare equal.
 */
using System;

namespace CampaignEditor.DBAccess.SqlBuilder
{
    internal struct Database
    {
        /// <summary>
        /// Ids are upper-cased on creation, so an id given as "main" also matches this constant.
        /// </summary>
        public const string DefaultDatabaseName = "MAIN";

        #region フィールド

        /// <summary>
        /// データベースのIDを表します。
        /// </summary>
        private string id;

        /// <summary>
        /// SQLite データベースのファイル パスを示します。
        /// </summary>
        private string filePath;

        /// <summary>
        /// 操作するデータベース名を表します。
        /// </summary>
        private string databaseName;

        #endregion								 

        public static Database Get(string id)
        {
            // The id is upper-cased before the lookup so it matches keys made by the constructor;
            // a null id throws NullReferenceException.
            return DBAccess.SqlBuilder.Table.databases[id.ToUpperInvariant()];
        }

        #region コンストラクタ

        public Database(string id, string filePath, string databaseName)
        {
            // Upper-casing with the invariant culture makes ids compare the same way in every
            // locale.
            this.id = id.ToUpperInvariant();
            this.filePath = filePath;
            this.databaseName = databaseName;
        }

        #endregion								 

        #region プロパティ

        /// <summary>
        /// データベースのIDを表します。
        /// </summary>
        public string Id
        {
            get
            {
                return this.id;
            }
        }

        /// <summary>
        /// SQLite データベースのファイル パスを取得します。
        /// </summary>
        public string FilePath
        {
            get
            {
                return this.filePath;
            }
        }

        /// <summary>
        /// 操作するデータベース名を取得します。
        /// </summary>
        public string DatabaseName
        {
            get
            {
                return this.databaseName;
            }
        }

        #endregion								 

        #region メソッド

        /// <summary>
        /// 現在の <see cref="Database" /> に指定したオブジェクトが等しいか確認します。
        /// </summary>
        /// <param name="obj">現在の <see cref="Database" /> と比較するオブジェクト。</param>
        /// <returns>指定したオブジェクトが現在の <see cref="Database" /> に等しいときは <c>true</c>。それ以外の場合は <c>false</c>。</returns>
        public override bool Equals(object obj)
        {
            if (obj == null || this.GetType() != obj.GetType())
                return false;

            // Only the id is compared; the file path and database name take no part.
            return this.id == ((Database)obj).Id;
        }

        public override int GetHashCode()
        {
            return this.id.GetHashCode();
        }

        #endregion								 

        #region 演算子定義

        public static bool operator ==(Database database1, Database database2)
        {
            if (ReferenceEquals(database1, database2))
                return true;

            if ((object)database1 == null || (object)database2 == null)
                return false;

            return database1.Equals(database2);
        }

        public static bool operator !=(Database database1, Database database2)
        {
            return !(database1 == database2);
        }

        #endregion								 

        #region メソッド

        /// <summary>
        /// DB の構築に使用する文字列を取得します。
        /// </summary>
        /// <param name="sqlText">変換した文字列の格納先を指定します。</param>
        /// <param name="attachMode">ATTACH するか DETACH するかを指定します。</param>
        public void ToSql(System.Text.StringBuilder sqlText, AttachMode attachMode)
        {
            // The main database is always open, so no statement is written for it.
            if (this.Id == DefaultDatabaseName)
                return;

            if (attachMode == AttachMode.Attach)
            {
                sqlText.Append(@"ATTACH """);
                // Double quotes inside the path are doubled to keep the quoted literal intact, so
                // a"b is written as "a""b"; a null path is written as an empty literal.
                sqlText.Append((this.filePath ?? string.Empty).Replace(@"""", @""""""));
                sqlText.Append(@""" AS ");
            }
            else
            {
                // DETACH needs only the attached name, so the path is not used.
                sqlText.Append(@"DETACH ");
            }

            sqlText.Append(this.databaseName);
            sqlText.Append(";");
        }

        #endregion								 
    }
}
