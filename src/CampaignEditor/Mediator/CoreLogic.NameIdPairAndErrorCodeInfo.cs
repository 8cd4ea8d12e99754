/*
 * Declares two plain field-only structs nested in CoreLogic: a name–id pair and a service,
 * operation and error-code triple.
 */
namespace CampaignEditor.Mediator
{
	internal partial class CoreLogic
	{
		private struct NameIdPair
		{
			public string Name;

			public long Id;
		}

		internal struct ServiceOperationErrorCodeInfo
		{
			public string Service;

			public string Operation;

			public string ErrorCode;
		}
	}
}
