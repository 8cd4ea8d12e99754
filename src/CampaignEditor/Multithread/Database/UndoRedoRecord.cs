namespace CampaignEditor.Multithread.Database
{
    /// <summary>
    /// Undo/Redo 履歴テーブル名の接尾辞（例: LabelAssociations + "Undo"）。
    /// MutateLabelAssociations に渡す table 名の末尾として使う。
    /// </summary>
    internal static class UndoRedoRecord
    {
        public const string UndoTableExtention = "Undo";
        public const string RedoTableExtention = "Redo";
    }
}
