using System;

using CampaignEditor.Code;
namespace CampaignEditor.Code.SponsoredSearch
{
    /// <summary>
    /// Single-entry list of criterion kinds for an ad group, holding only TargetList.
    /// </summary>
    public class AdGroup_CriterionTypeInfo : ReadOnlyCodeItemList<CodeItem<AdGroup_CriterionType>>
    {
        public CodeItem<AdGroup_CriterionType> TargetList { get; }

        public AdGroup_CriterionTypeInfo() : base(
            new CodeItem<AdGroup_CriterionType>[]
            {
                new CodeItem<AdGroup_CriterionType>(0, AdGroup_CriterionType.TargetList, "TargetList", 
					CodeDisplayTextResourceManager.SponsoredSearch_AdGroup_CriterionType_TargetList, CodeDisplayTextResourceManager.SponsoredSearch_AdGroup_CriterionType_TargetList_Custom, 
					0, false, false, false)
            })
        {
            // base is needed here, since this[0] would pick the value indexer and return the
            // still-unset property.
            this.TargetList = base[0];
        }
		/// <summary>
		/// Returns the cached entry for TargetList and throws ArgumentOutOfRangeException for any
		/// other value.
		/// </summary>
		public CodeItem<AdGroup_CriterionType> this[AdGroup_CriterionType code]
		{
			get
			{
				switch (code)
				{
					case AdGroup_CriterionType.TargetList: return this.TargetList;
					default: throw new ArgumentOutOfRangeException("code", code, null);
				}
			}
		}
    }
}
