/*
 * Checks the code lists reached through CodeMaster: display texts looked up by typed value and by
 * boxed value, item lookup by enum value through a list's int and enum indexers, the disabled
 * values GetValues leaves out, and that every item in CodeMaster.All maps back to itself. The
 * tests read only CodeMaster's static lists, so they need no setup and may run in any order.
 */
using System;
using System.Linq;
using CampaignEditor.Code;
using CampaignEditor.Code.SponsoredSearch;
using Xunit;

namespace CampaignEditor.Tests
{
    public class CodeListTests
    {
        [Fact]
        public void CodeList_GivesDisplayTextOfValue()
        {
            Assert.Equal("Phrase", CodeMaster.GetDisplayText(KeywordMatchType.Phrase));
            // The object overload picks the typed one at run time.
            Assert.Equal("Phrase", CodeMaster.GetDisplayText((object)KeywordMatchType.Phrase));
            // The display text need not be the member name: MinuteOfHour.Fifteen shows as its
            // number.
            Assert.Equal("15", CodeMaster.GetDisplayText(MinuteOfHour.Fifteen));
        }

        [Fact]
        public void IntIndexer_FindsItemByValue_NotByPosition()
        {
            var info = CodeMaster.SponsoredSearch.KeywordMatchTypeInfo;
            // Exact, Phrase, Broad are the flags 1, 2, 4 in array positions 0, 1, 2.
            Assert.Same(info.Broad, info[4]);
            Assert.Same(info.Broad, info[KeywordMatchType.Broad]);
            Assert.Equal(KeywordMatchType.Exact, info[1].CodeValue);
            // 0 is a position but not a value, so it throws; 3 is Exact and Phrase combined,
            // matches no single item, and throws too.
            Assert.Throws<ArgumentOutOfRangeException>(() => info[0]);
            Assert.Throws<ArgumentOutOfRangeException>(() => info[(KeywordMatchType)3]);
        }

        [Fact]
        public void GetValues_LeavesOutDisabledValuesUnlessEditing()
        {
            var type = typeof(AdGroup_AdServingOptimizationStatus);
            Assert.Equal(
                new Enum[] { AdGroup_AdServingOptimizationStatus.Optimize, AdGroup_AdServingOptimizationStatus.RotateIndefinitely },
                CodeMaster.GetValues(type, false));
            // With the third argument true, the two values left out above come back, giving the
            // same four that a true second argument gives.
            Assert.Equal(4, CodeMaster.GetValues(type, false, true).Length);
            Assert.Equal(4, CodeMaster.GetValues(type, true).Length);
            // A type that is not an enum is refused with ArgumentException rather than returning
            // an empty list.
            Assert.Throws<ArgumentException>(() => CodeMaster.GetValues(typeof(string), true));
        }

        [Fact]
        public void CustomDisplayText_FallsBackAndAllListsHaveTexts()
        {
            Assert.False(string.IsNullOrWhiteSpace(CodeMaster.GetCustomDisplayText((object)CampaignEditor.Code.SponsoredSearch.Common.ComponentType.Campaign)));
            // The object overload refuses a value that is not an enum, here a string.
            Assert.Throws<ArgumentException>(() => CodeMaster.GetDisplayText((object)"x"));
            // Every list of CodeMaster.All is filled and every item has a display text.
            var lists = CodeMaster.All.ToList();
            // The count pins the number of registered lists, so adding or removing a list means
            // updating it here.
            Assert.Equal(140, lists.Count);
            // Flattens all lists so that a single empty display text anywhere fails the test and
            // names the item.
            Assert.All(lists.SelectMany(l => l), item => Assert.False(string.IsNullOrEmpty(item.DisplayText)));
        }

        [Fact]
        public void GetCodeItem_ReturnsTheListItemOfEveryValue()
        {
            foreach (var item in CodeMaster.All.SelectMany(l => l))
            {
                // The items come through CodeMaster.All as a common item type that has no
                // CodeValue member, so the value is read by reflection from the runtime type.
                var value = (Enum)item.GetType().GetProperty("CodeValue").GetValue(item);
                // Assert.Same requires GetCodeItem to return the list's own instance and not an
                // equal copy.
                Assert.Same(item, CodeMaster.GetCodeItem(value));
                Assert.Equal(item.DisplayText, CodeMaster.GetDisplayText(value));
            }
        }
    }
}
