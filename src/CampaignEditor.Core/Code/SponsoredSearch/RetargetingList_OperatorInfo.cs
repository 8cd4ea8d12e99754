/*
 * Turns the two RetargetingList_Operator values, Add and Set, into CodeItem entries held by a
 * ReadOnlyCodeItemList. The constructor caches each entry in a property that only it can set. The
 * enum indexer returns those same property objects.
 */
using System;

namespace CampaignEditor.Code.SponsoredSearch
{
	#region RetargetingList_OperatorInfo

	public class RetargetingList_OperatorInfo : ReadOnlyCodeItemList<CodeItem<RetargetingList_Operator>>
	{
		public CodeItem<RetargetingList_Operator> Add { get; private set; }
		public CodeItem<RetargetingList_Operator> Set { get; private set; }

		public RetargetingList_OperatorInfo()
			: base(new[]
					{
						new CodeItem<RetargetingList_Operator>( 0, RetargetingList_Operator.Add, "Add", CodeDisplayTextResourceManager.SponsoredSearch_RetargetingList_Operator_Add, CodeDisplayTextResourceManager.SponsoredSearch_RetargetingList_Operator_Add_Custom, 0, false, false, false),
						new CodeItem<RetargetingList_Operator>( 0, RetargetingList_Operator.Set, "Set", CodeDisplayTextResourceManager.SponsoredSearch_RetargetingList_Operator_Set, CodeDisplayTextResourceManager.SponsoredSearch_RetargetingList_Operator_Set_Custom, 0, false, false, false),
					})
		{
			// The base keyword forces the base class's int indexer. Writing this[0] would bind to
			// the enum indexer below, because the literal 0 converts implicitly to any enum type,
			// and that indexer would return a still-unset property or throw.
			Add = base[0]; Set = base[1];
		}

		public CodeItem<RetargetingList_Operator> this[RetargetingList_Operator code]
		{
			get
			{
				switch (code)
				{
				 case RetargetingList_Operator.Add						: return Add;
				 case RetargetingList_Operator.Set						: return Set;
				}

				// Only values outside the two cases, such as a cast integer, reach this throw.
				throw new ArgumentOutOfRangeException("code", code, null);
			}
		}
	}

	#endregion RetargetingList_OperatorInfo
}
