/*
 * Tests how CoreLogic.SetSeachByComponentType adapts a search condition's free items to a POINT
 * screen by changing each item's Type and NoUse in place. Items are built with the Item helper,
 * placed in a default condition, and checked after the call. The same item objects are passed
 * through several calls in turn. A final test checks SearchConditionType's own numbering: every
 * POINT_ value lies below COMMON_BEGIN and carries the group bits that its name suffix implies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.Mediator;
using Xunit;

namespace CampaignEditor.Tests
{
    /// <summary>
    /// 016 CoreLogic.SetSeachByComponentType: adapting saved free items to a POINT screen.
    /// </summary>
    public class ScondSearchConditionTests
    {
        // The method reads no CoreLogic state, so no constructor (thread, DB) is needed.
        private static CoreLogic Core() => (CoreLogic)FormatterServices.GetUninitializedObject(typeof(CoreLogic));

        /// <summary>
        /// Every item compares EQUAL to "x"; only the type and the starting NoUse flag vary between
        /// tests.
        /// </summary>
        private static SearchConditionFreeItemDTO Item(SearchConditionType type, bool noUse = false)
        {
            return new SearchConditionFreeItemDTO(type, ComparingOperator.EQUAL, "x") { NoUse = noUse };
        }

        [Fact]
        public void OfferScreenRetypesRuleFieldsAndDropsOtherScreensFields()
        {
            // It starts disabled, so the assertions show that the Offer screen turns it back on
            // while giving it a new type.
            var ruleCode = Item(SearchConditionType.POINT_Rule_Code2, noUse: true);
            var customerText = Item(SearchConditionType.POINT_Customer_Text5);
            var adSide = Item(SearchConditionType.CAMPAIGN_NAME);
            var general = Item(SearchConditionType.COMMON_EXCEPTED, noUse: true);
            var sc = SearchConditionDTO.CreateDefaultCondition();
            sc.FreeItems = new List<SearchConditionFreeItemDTO> { ruleCode, customerText, adSide, general };

            // The items are the same objects held in sc.FreeItems, so the assertions read changes
            // made to them in place.
            Core().SetSeachByComponentType(ref sc, ComponentType.POINT_Offer);

            Assert.Equal(SearchConditionType.POINT_OfferDetail_Code3, ruleCode.Type);
            Assert.False(ruleCode.NoUse);
            // Fields of another POINT screen and ad-side fields such as CAMPAIGN_NAME are disabled
            // on the Offer screen.
            Assert.True(customerText.NoUse);
            Assert.True(adSide.NoUse);
            // COMMON_EXCEPTED, a general filter that started disabled, is enabled on the Offer
            // screen.
            Assert.False(general.NoUse);

            // The rule screen maps the field back.
            Core().SetSeachByComponentType(ref sc, ComponentType.POINT_OfferRule);
            Assert.Equal(SearchConditionType.POINT_Rule_Code2, ruleCode.Type);
        }

        [Fact]
        public void SiteCampaignScreensDisableOnlyCommonExceptedAmongGeneralFilters()
        {
            var excepted = Item(SearchConditionType.COMMON_EXCEPTED);
            // NONE starts disabled and must come back enabled, so the site campaign screen
            // disables COMMON_EXCEPTED alone among general filters.
            var none = Item(SearchConditionType.NONE, noUse: true);
            var sc = SearchConditionDTO.CreateDefaultCondition();
            sc.FreeItems = new List<SearchConditionFreeItemDTO> { excepted, none };

            Core().SetSeachByComponentType(ref sc, ComponentType.POINT_SiteCampaignEcRules);
            Assert.True(excepted.NoUse);
            Assert.False(none.NoUse);

            // The same item, now disabled, is enabled again when the condition moves to the Offer
            // screen.
            Core().SetSeachByComponentType(ref sc, ComponentType.POINT_Offer);
            Assert.False(excepted.NoUse);
        }

        [Fact]
        public void PointFieldsSitBelowCommonBeginInTheGroupTheirNameShows()
        {
            // A POINT field at or above COMMON_BEGIN would count as a general filter on every screen.
            foreach (var name in Enum.GetNames(typeof(SearchConditionType)).Where(n => n.StartsWith("POINT_")))
            {
                var value = (int)Enum.Parse(typeof(SearchConditionType), name);
                Assert.True(value < (int)SearchConditionType.COMMON_BEGIN, name);
                // The suffix after the last underscore sets the group, for example
                // "POINT_Customer_Text5" gives "Text5" and so TYPE_TEXT; any suffix that is not
                // Text, Number or Date counts as TYPE_SELECT.
                var kind = name.Substring(name.LastIndexOf('_') + 1);
                var group = kind.StartsWith("Text") ? SearchConditionType.TYPE_TEXT
                    : kind.StartsWith("Number") ? SearchConditionType.TYPE_NUMERIC
                    : kind.StartsWith("Date") ? SearchConditionType.TYPE_DATE
                    : SearchConditionType.TYPE_SELECT;
                // The mask keeps bits 16 to 19 of the value, which must equal the group constant.
                Assert.Equal((int)group, value & 0xF0000);
            }
        }
    }
}
