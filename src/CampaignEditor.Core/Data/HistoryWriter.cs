using DorvaNor.Logging;

namespace CampaignEditor.Data {

    /// <summary>
    /// Records a written entity in the shared log.
    /// </summary>
    public class HistoryWriter : IHistoryWriter {

        public void SetHistory(IEntity entity) {
            Loggers.Shared.Information("history {EntityType} id={Id}", entity.EntityType.Name, entity.Pk);
        }
    }
}
