/*
 * Interface for key entities: SQL(int) returns an SQL string, Read takes a SQLiteDataReader, and
 * GetRowId and GetEntityId return long ids.
 */
using System.Data.SQLite;

namespace CampaignEditor.DBAccess.DTO.KeyEntities.Interface
{
    public interface IEntitiesKey
    {
        /// <summary>
        /// キャンペーンIDを更新SQLで取得する
        /// </summary>
        /// <param name="CHUNK_CNT">IDで指定する数</param>
        /// <returns></returns>
        string SQL(int CHUNK_CNT);
        void Read(SQLiteDataReader dr);
        long GetRowId();
        long GetEntityId();
    }
}
