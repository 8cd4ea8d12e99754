/*
 * Builds the seven component type entries in a fixed order: Account, Campaign, AdGroup, Ad,
 * Keywork, NegativeCampaignKeyword, NegativeAdGroupKeyword. Each is made from a name string and
 * two CodeDisplayTextResourceManager texts. The array goes to the ReadOnlyCodeItemList base, and
 * each entry is then cached in a property read back by position. The enum indexer maps every
 * listed value to its cached entry. Unlike the other lists here, the sixth constructor argument
 * counts up with the array position.
 */
using System;

namespace CampaignEditor.Code.SponsoredSearch.Common
{
    /// <summary>
    /// 種類
    /// </summary>
    public class ComponentTypeInfo : ReadOnlyCodeItemList<CodeItem<ComponentType>>
    {
        /// <summary>
        /// アカウント
        /// </summary>
        public CodeItem<ComponentType> Account { get; }

        /// <summary>
        /// キャンペーン
        /// </summary>
        public CodeItem<ComponentType> Campaign { get; }

        /// <summary>
        /// 広告グループ
        /// </summary>
        public CodeItem<ComponentType> AdGroup { get; }

        /// <summary>
        /// 広告
        /// </summary>
        public CodeItem<ComponentType> Ad { get; }

        /// <summary>
        /// キーワード
        /// </summary>
        public CodeItem<ComponentType> Keywork { get; }

        /// <summary>
        /// 除外キーワード(キャンペーン)
        /// </summary>
        public CodeItem<ComponentType> NegativeCampaignKeyword { get; }

        /// <summary>
        /// 除外キーワード(広告グループ)
        /// </summary>
        public CodeItem<ComponentType> NegativeAdGroupKeyword { get; }

        /// <summary>
        /// The sixth argument runs 0 through 6, equal to each item's place in the array. For
        /// example, Ad is the fourth item and passes 3. In the other arguments all seven items
        /// match, apart from enum value, name and texts.
        /// </summary>
        public ComponentTypeInfo() : base(new CodeItem<ComponentType>[] {
                new CodeItem<ComponentType>(0, ComponentType.Account, "Account", CodeDisplayTextResourceManager.SponsoredSearch_Common_ComponentType_Account, CodeDisplayTextResourceManager.SponsoredSearch_Common_ComponentType_Account_Custom, 0, false, false, false),
                new CodeItem<ComponentType>(0, ComponentType.Campaign, "Campaign", CodeDisplayTextResourceManager.SponsoredSearch_Common_ComponentType_Campaign, CodeDisplayTextResourceManager.SponsoredSearch_Common_ComponentType_Campaign_Custom, 1, false, false, false),
                new CodeItem<ComponentType>(0, ComponentType.AdGroup, "AdGroup", CodeDisplayTextResourceManager.SponsoredSearch_Common_ComponentType_AdGroup, CodeDisplayTextResourceManager.SponsoredSearch_Common_ComponentType_AdGroup_Custom, 2, false, false, false),
                new CodeItem<ComponentType>(0, ComponentType.Ad, "Ad", CodeDisplayTextResourceManager.SponsoredSearch_Common_ComponentType_Ad, CodeDisplayTextResourceManager.SponsoredSearch_Common_ComponentType_Ad_Custom, 3, false, false, false),
                new CodeItem<ComponentType>(0, ComponentType.Keywork, "Keywork", CodeDisplayTextResourceManager.SponsoredSearch_Common_ComponentType_Keywork, CodeDisplayTextResourceManager.SponsoredSearch_Common_ComponentType_Keywork_Custom, 4, false, false, false),
                new CodeItem<ComponentType>(0, ComponentType.NegativeCampaignKeyword, "NegativeCampaignKeyword", CodeDisplayTextResourceManager.SponsoredSearch_Common_ComponentType_NegativeCampaignKeyword, CodeDisplayTextResourceManager.SponsoredSearch_Common_ComponentType_NegativeCampaignKeyword_Custom, 5, false, false, false),
                new CodeItem<ComponentType>(0, ComponentType.NegativeAdGroupKeyword, "NegativeAdGroupKeyword", CodeDisplayTextResourceManager.SponsoredSearch_Common_ComponentType_NegativeAdGroupKeyword, CodeDisplayTextResourceManager.SponsoredSearch_Common_ComponentType_NegativeAdGroupKeyword_Custom, 6, false, false, false),
        })
        {

            // The seven reads use indexes 0 to 6 in array order, so Account is base[0] and
            // NegativeAdGroupKeyword is base[6]. Adding or moving an item means shifting these
            // indexes and the sixth constructor argument together.
            this.Account = base[0];
            this.Campaign = base[1];
            this.AdGroup = base[2];
            this.Ad = base[3];
            // Keywork is spelled the same way in the property, the enum member and the name string
            // passed to the item.
            this.Keywork = base[4];
            this.NegativeCampaignKeyword = base[5];
            this.NegativeAdGroupKeyword = base[6];
        }

        public CodeItem<ComponentType> this[ComponentType code]
        {
            get
            {
                // One case per property, in the same order as the array. Each case returns the
                // instance cached in the constructor.
                switch (code)
                {
                case ComponentType.Account: return this.Account;
                case ComponentType.Campaign: return this.Campaign;
                case ComponentType.AdGroup: return this.AdGroup;
                case ComponentType.Ad: return this.Ad;
                case ComponentType.Keywork: return this.Keywork;
                case ComponentType.NegativeCampaignKeyword: return this.NegativeCampaignKeyword;
                case ComponentType.NegativeAdGroupKeyword: return this.NegativeAdGroupKeyword;
                // Any value not among the seven cases throws ArgumentOutOfRangeException with the
                // parameter name and value.
                default:
                    throw new ArgumentOutOfRangeException(nameof(code), code, null);
                }
            }
        }
    }
}
