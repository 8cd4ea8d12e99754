/*
 * Holds the outcome of a database routine as a ResultCode plus an untyped payload that callers
 * must cast. The parameterless constructor leaves the data null and the code at its default value.
 */
using CampaignEditor.LanlaDor;

namespace CampaignEditor.Multithread.Database
{
	public class DBResultObject
	{
		private object resultData;

		private ResultCode resultCode;

		public DBResultObject()
		{
		}

		public DBResultObject(ResultCode result, object data = null)
		{
			this.resultData = data;
			this.resultCode = result;
		}

		public object ResultData
		{
			get
			{
				return this.resultData;
			}
			set
			{
				this.resultData = value;
			}
		}

		public ResultCode ResultCode
		{
			get
			{
				return this.resultCode;
			}
			set
			{
				this.resultCode = value;
			}
		}
	}
}
