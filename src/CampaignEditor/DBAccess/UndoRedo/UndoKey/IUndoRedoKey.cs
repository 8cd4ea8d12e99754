using CampaignEditor.DBAccess.DTO.KeyEntities.Interface;
using System.Data.SQLite;

namespace CampaignEditor.DBAccess.UndoRedo.UndoKey
{
    /// <summary>
    /// The key of an entity as recorded for undo/redo, tied to a save id and a row id.
    /// </summary>
    public interface IUndoRedoKey
    {
        long GetSaveId();

        long GetRowId();

        /// <summary>
        /// Undo/Redo用のキーを更新するSQLを取得する
        /// </summary>
        /// <param name="isUndo"></param>
        /// <returns></returns>
        string GetUndoRedoKeySQL(bool isUndo);

        /// <summary>
        /// Undo/Redo用のキーを更新するSQL実行用のReader読み込み
        /// </summary>
        /// <param name="getUndoRedoKeyReader"></param>
        void ReadForGetUndoRedoKeySQL(SQLiteDataReader getUndoRedoKeyReader);

        /// <summary>
        /// 親階層の検証が必要かどうか？
        /// </summary>
        /// <param name="currentKey"></param>
        /// <returns></returns>
        bool IsNeedParentValidateUndoRedo(IEntitiesKey currentKey);
    }
}
