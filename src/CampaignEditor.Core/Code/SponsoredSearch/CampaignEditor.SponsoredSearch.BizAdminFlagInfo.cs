/*
 * Gives the two admin flag codes, False and Admin, as a read-only CodeItem list with localized
 * display texts, cached properties and an enum indexer.
 */
using System;
using System.Resources;

namespace CampaignEditor.Code.SponsoredSearch
{
	public class BizAdminFlagInfo : ReadOnlyCodeItemList<CodeItem<BizAdminFlag>>
	{
		/// <summary>
		/// False here is a property name holding a CodeItem, not the bool literal.
		/// </summary>
		public CodeItem<BizAdminFlag> False { get; private set; }
		public CodeItem<BizAdminFlag> Admin { get; private set; }

		public BizAdminFlagInfo()
			: base(new CodeItem<BizAdminFlag>[]{new CodeItem<BizAdminFlag>(0,BizAdminFlag.False,"False",CodeDisplayTextResourceManager.SponsoredSearch_BizAdminFlag_False,CodeDisplayTextResourceManager.SponsoredSearch_BizAdminFlag_False_Custom,(long)(0),false,false,false),new CodeItem<BizAdminFlag>(0,BizAdminFlag.Admin,"Admin",CodeDisplayTextResourceManager.SponsoredSearch_BizAdminFlag_Admin,CodeDisplayTextResourceManager.SponsoredSearch_BizAdminFlag_Admin_Custom,(long)(0),false,false,false)})
		{
			False = base[0];
			Admin = base[1];
		}

		public CodeItem<BizAdminFlag> this[BizAdminFlag code]
		{
			get
			{
				switch (code)
				{
				case BizAdminFlag.False:
					return False;
				case BizAdminFlag.Admin:
					return Admin;
				default:
					// Values other than False and Admin throw ArgumentOutOfRangeException.
					throw new System.ArgumentOutOfRangeException("code", code, null);
				}
			}
		}
	}
}
