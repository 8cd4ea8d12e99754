/*
 * Describes four status codes for a business ID as a read-only CodeItem list, with each entry's
 * name and display texts taken from CodeDisplayTextResourceManager. The constructor passes the
 * array to the base list and then caches each entry in a property, which the enum indexer returns.
 */
using System;
using System.Resources;

namespace CampaignEditor.Code.SponsoredSearch
{
	public class BizIdStatusInfo : ReadOnlyCodeItemList<CodeItem<BizIdStatus>>
	{
		public CodeItem<BizIdStatus> Inprogress { get; private set; }
		public CodeItem<BizIdStatus> Serving { get; private set; }
		public CodeItem<BizIdStatus> Terminating { get; private set; }
		public CodeItem<BizIdStatus> Suspending { get; private set; }

		public BizIdStatusInfo()
			: base(new CodeItem<BizIdStatus>[]{new CodeItem<BizIdStatus>(0,BizIdStatus.Inprogress,"Inprogress",CodeDisplayTextResourceManager.SponsoredSearch_BizIdStatus_Inprogress,CodeDisplayTextResourceManager.SponsoredSearch_BizIdStatus_Inprogress_Custom,(long)(0),false,false,false),new CodeItem<BizIdStatus>(0,BizIdStatus.Serving,"Serving",CodeDisplayTextResourceManager.SponsoredSearch_BizIdStatus_Serving,CodeDisplayTextResourceManager.SponsoredSearch_BizIdStatus_Serving_Custom,(long)(0),false,false,false),new CodeItem<BizIdStatus>(0,BizIdStatus.Terminating,"Terminating",CodeDisplayTextResourceManager.SponsoredSearch_BizIdStatus_Terminating,CodeDisplayTextResourceManager.SponsoredSearch_BizIdStatus_Terminating_Custom,(long)(0),false,false,false),new CodeItem<BizIdStatus>(0,BizIdStatus.Suspending,"Suspending",CodeDisplayTextResourceManager.SponsoredSearch_BizIdStatus_Suspending,CodeDisplayTextResourceManager.SponsoredSearch_BizIdStatus_Suspending_Custom,(long)(0),false,false,false)})
		{
			// Keys 0 to 3 match the array order: Inprogress, Serving, Terminating, Suspending.
			Inprogress = base[0];
			Serving = base[1];
			Terminating = base[2];
			Suspending = base[3];
		}

		/// <summary>
		/// A plain switch over the four statuses that never consults the base list.
		/// </summary>
		public CodeItem<BizIdStatus> this[BizIdStatus code]
		{
			get
			{
				switch (code)
				{
				case BizIdStatus.Inprogress:
					return Inprogress;
				case BizIdStatus.Serving:
					return Serving;
				case BizIdStatus.Terminating:
					return Terminating;
				case BizIdStatus.Suspending:
					return Suspending;
				default:
					// Other values throw ArgumentOutOfRangeException carrying the rejected status.
					throw new System.ArgumentOutOfRangeException("code", code, null);
				}
			}
		}
	}
}
