/*
 * Bundles an account id, an argument array and a DBRoutine delegate, plus a slot for that
 * routine's DBResultObject.
 */
namespace CampaignEditor.Multithread.Database
{
	public class DBTaskObject
	{
		public long AccountId { get; set; }

		public object[] Parameters { get; set; }

		public DBTaskObject.DBRoutine Task { get; set; }

		public DBResultObject Result { get; set; }

		public delegate DBResultObject DBRoutine(object[] args);
	}
}
