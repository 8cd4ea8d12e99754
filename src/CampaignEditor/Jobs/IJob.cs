namespace CampaignEditor.Jobs
{
    /// <summary>
    /// ジョブ（バックグラウンド処理）の型。NormeTo.Initialize が起動時に typeof で先読みする
    /// 型の一つで、メンバーはどこからも呼ばれていない。
    /// </summary>
    public interface IJob
    {
    }
}
