/*
 * Records one error: its kind, account, time, service name, operation and code.
 */
using System;

namespace CampaignEditor.Multithread.Task
{
	public class LynksErrorInfo
	{
		public ErrorKind Cause
		{
			get;
			set;
		}

		public long AccountId
		{
			get;
			set;
		}

		public DateTime DateTime
		{
			get;
			set;
		}

		public string ServiceName
		{
			get;
			set;
		}

		public Operation Operation
		{
			get;
			set;
		}

		public string Code
		{
			get;
			set;
		}

		public LynksErrorInfo()
		{
		}
	}
}
