namespace CampaignEditor.DBAccess.SqlBuilder
{
    // SQL の CASE 式に埋め込む、エンティティテーブルの列の値。

    /// <summary>shape 列の値</summary>
    internal enum Shape
    {
        DELETED = 2,
        REMOVED = 2,
    }

    /// <summary>status 列の値 (審査対象外、審査対象外再入札)</summary>
    internal enum Status
    {
        NOTREVIEWED = 3,
        NOTREVIEWED_REBIDDED = 4,
    }

    /// <summary>userStatus 列の値 (取得値テーブルに書く値と同じ)</summary>
    internal enum UserStatus
    {
        ACTIVE = 1,
        PAUSED = 2,
        Enabled = ACTIVE,
        Paused = PAUSED,
    }

    /// <summary>approvalStatus 列の値</summary>
    internal enum ApprovalStatus
    {
        PRE_DISAPPROVED = 8,
        POST_DISAPPROVED = 16,
    }
}
