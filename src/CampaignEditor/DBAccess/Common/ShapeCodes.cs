namespace CampaignEditor.DBAccess.Common
{
    /// <summary>
    /// エンティティテーブルの shape 列の値 (ComponentShape と同じ: 0 既存、1 追加、2 削除、3 既存編集)。
    /// </summary>
    public enum Shape
    {
        none = 0,
        Blank = 0,
        NORMAL = 0,
        New = 1,
        NEW = 1,
        SHAPE_NEW = 1,
        ADD = 1,
        DELETE = 2,
        DELETED = 2,
        REMOVED = 2,
        REVISED = 3,
    }

    /// <summary>
    /// shape 列の値のうち削除。
    /// </summary>
    public enum stateShape
    {
        Deleted = Shape.DELETED,
    }
}
