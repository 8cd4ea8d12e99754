/*
 * Presents one ad-customizer feed item as typed properties for an entity edit model. None of the
 * properties keep their own field. Each getter passes a string key, spelled like the property, to
 * the inherited GetValue and casts the result, and each setter hands the key and the new value to
 * SetValue. The constructor gives the base class the ad-customizer entity descriptor and an
 * optional id, then calls Initialize. The properties cover the ids that own the item, twenty
 * numbered feed-attribute slots (each an id, a value and a default value), string dates,
 * targeting, and status and tracking fields.
 */
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using static CampaignEditor.EntityInfo;

namespace CampaignEditor.UI.Area.EntityEntry.Models
{
    public class FeedItemAdCustomizerEntryModel : EntityEditModel
    {
        /// <summary>
        /// Chains to the other constructor with a null entityId, so Initialize still runs and the
        /// base still receives the ad-customizer descriptor. The only difference is that no id is
        /// passed.
        /// </summary>
        public FeedItemAdCustomizerEntryModel() : this(null)
        {
        }

        /// <summary>
        /// entityId is nullable and goes to the base unchanged alongside the fixed descriptor. This
        /// class never checks or converts it.
        /// </summary>
        public FeedItemAdCustomizerEntryModel(long? entityId)
            : base(EntityInfo.SponsoredSearch.FeedItemAdCustomizer, entityId)
        {
            // C# runs the base constructor before this body, so Initialize runs only after the
            // descriptor and id have been passed to the base.
            Initialize();
        }
        /// <summary>
        /// Id has no @ prefix, unlike most properties below, but the prefix is only a
        /// verbatim-identifier marker and changes nothing. Each key is a string literal rather than
        /// nameof, so renaming a property leaves its key as it was.
        /// </summary>
        public long Id
        {
            // When GetValue returns null, the ?? supplies 0L, so an unset Id reads as 0 and cannot
            // be told apart from a stored 0. If GetValue hands back an object holding a boxed int,
            // for example 5, rather than a boxed long, the (long) unboxing throws
            // InvalidCastException.
            get { return (long)(GetValue("Id") ?? 0L); }
            set { SetValue("Id", value); }
        }
        /// <summary>
        /// The verbatim prefix makes the property name AccountId, which matches its key. Like Id,
        /// the getter maps an unset value to 0.
        /// </summary>
        public long @AccountId
        {
            get { return (long)(GetValue("AccountId") ?? 0L); }
            set { SetValue("AccountId", value); }
        }
        public long @FeedFolderId
        {
            get { return (long)(GetValue("FeedFolderId") ?? 0L); }
            set { SetValue("FeedFolderId", value); }
        }
        /// <summary>
        /// This is a non-nullable long with the same 0 default. In contrast, FeedItemTrackId at the
        /// end of the class is nullable and reads null when unset.
        /// </summary>
        public long @FeedItemId
        {
            get { return (long)(GetValue("FeedItemId") ?? 0L); }
            set { SetValue("FeedItemId", value); }
        }
        /// <summary>
        /// Here ApprovalStatus is a plain int?, while the callout and phone-number models use an
        /// ApprovalStatus? enum under the same key name. The ?? null leaves a null result as null,
        /// so an unset value reads as null rather than 0.
        /// </summary>
        public int? ApprovalStatus
        {
            get { return (int?)(GetValue("ApprovalStatus") ?? null); }
            set { SetValue("ApprovalStatus", value); }
        }
        /// <summary>
        /// The string cast passes null through. A stored value of any other type, such as a boxed
        /// int, throws InvalidCastException on read.
        /// </summary>
        public string @DisapprovalReasonCodes
        {
            get { return (string)(GetValue("DisapprovalReasonCodes") ?? null); }
            set { SetValue("DisapprovalReasonCodes", value); }
        }
        /// <summary>
        /// Slot 1 of twenty identical slots, numbered 1 to 20. Slot N uses three keys:
        /// FeedAttributeIdN, FeedAttributeValueN and FeedAttributeValueNDefault. For N = 3 these
        /// are FeedAttributeId3, FeedAttributeValue3 and FeedAttributeValue3Default. The id is
        /// nullable, so an unused slot reads null rather than 0.
        /// </summary>
        public long? @FeedAttributeId1
        {
            get { return (long?)(GetValue("FeedAttributeId1") ?? null); }
            set { SetValue("FeedAttributeId1", value); }
        }
        /// <summary>
        /// This key is distinct from the Default key below, so the value and its default are read
        /// and written separately.
        /// </summary>
        public string @FeedAttributeValue1
        {
            get { return (string)(GetValue("FeedAttributeValue1") ?? null); }
            set { SetValue("FeedAttributeValue1", value); }
        }
        /// <summary>
        /// A null default reads as null. This class never substitutes the default for an empty
        /// value; it only stores and returns it.
        /// </summary>
        public string @FeedAttributeValue1Default
        {
            get { return (string)(GetValue("FeedAttributeValue1Default") ?? null); }
            set { SetValue("FeedAttributeValue1Default", value); }
        }
        public long? @FeedAttributeId2
        {
            get { return (long?)(GetValue("FeedAttributeId2") ?? null); }
            set { SetValue("FeedAttributeId2", value); }
        }
        public string @FeedAttributeValue2
        {
            get { return (string)(GetValue("FeedAttributeValue2") ?? null); }
            set { SetValue("FeedAttributeValue2", value); }
        }
        public string @FeedAttributeValue2Default
        {
            get { return (string)(GetValue("FeedAttributeValue2Default") ?? null); }
            set { SetValue("FeedAttributeValue2Default", value); }
        }
        public long? @FeedAttributeId3
        {
            get { return (long?)(GetValue("FeedAttributeId3") ?? null); }
            set { SetValue("FeedAttributeId3", value); }
        }
        public string @FeedAttributeValue3
        {
            get { return (string)(GetValue("FeedAttributeValue3") ?? null); }
            set { SetValue("FeedAttributeValue3", value); }
        }
        public string @FeedAttributeValue3Default
        {
            get { return (string)(GetValue("FeedAttributeValue3Default") ?? null); }
            set { SetValue("FeedAttributeValue3Default", value); }
        }
        public long? @FeedAttributeId4
        {
            get { return (long?)(GetValue("FeedAttributeId4") ?? null); }
            set { SetValue("FeedAttributeId4", value); }
        }
        /// <summary>
        /// The slots are independent. Nothing here requires slot N's id to be set before its value,
        /// or requires the slots to be filled in order.
        /// </summary>
        public string @FeedAttributeValue4
        {
            get { return (string)(GetValue("FeedAttributeValue4") ?? null); }
            set { SetValue("FeedAttributeValue4", value); }
        }
        public string @FeedAttributeValue4Default
        {
            get { return (string)(GetValue("FeedAttributeValue4Default") ?? null); }
            set { SetValue("FeedAttributeValue4Default", value); }
        }
        public long? @FeedAttributeId5
        {
            get { return (long?)(GetValue("FeedAttributeId5") ?? null); }
            set { SetValue("FeedAttributeId5", value); }
        }
        public string @FeedAttributeValue5
        {
            get { return (string)(GetValue("FeedAttributeValue5") ?? null); }
            set { SetValue("FeedAttributeValue5", value); }
        }
        public string @FeedAttributeValue5Default
        {
            get { return (string)(GetValue("FeedAttributeValue5Default") ?? null); }
            set { SetValue("FeedAttributeValue5Default", value); }
        }
        public long? @FeedAttributeId6
        {
            get { return (long?)(GetValue("FeedAttributeId6") ?? null); }
            set { SetValue("FeedAttributeId6", value); }
        }
        public string @FeedAttributeValue6
        {
            get { return (string)(GetValue("FeedAttributeValue6") ?? null); }
            set { SetValue("FeedAttributeValue6", value); }
        }
        public string @FeedAttributeValue6Default
        {
            get { return (string)(GetValue("FeedAttributeValue6Default") ?? null); }
            set { SetValue("FeedAttributeValue6Default", value); }
        }
        public long? @FeedAttributeId7
        {
            get { return (long?)(GetValue("FeedAttributeId7") ?? null); }
            set { SetValue("FeedAttributeId7", value); }
        }
        public string @FeedAttributeValue7
        {
            get { return (string)(GetValue("FeedAttributeValue7") ?? null); }
            set { SetValue("FeedAttributeValue7", value); }
        }
        public string @FeedAttributeValue7Default
        {
            get { return (string)(GetValue("FeedAttributeValue7Default") ?? null); }
            set { SetValue("FeedAttributeValue7Default", value); }
        }
        public long? @FeedAttributeId8
        {
            get { return (long?)(GetValue("FeedAttributeId8") ?? null); }
            set { SetValue("FeedAttributeId8", value); }
        }
        public string @FeedAttributeValue8
        {
            get { return (string)(GetValue("FeedAttributeValue8") ?? null); }
            set { SetValue("FeedAttributeValue8", value); }
        }
        public string @FeedAttributeValue8Default
        {
            get { return (string)(GetValue("FeedAttributeValue8Default") ?? null); }
            set { SetValue("FeedAttributeValue8Default", value); }
        }
        public long? @FeedAttributeId9
        {
            get { return (long?)(GetValue("FeedAttributeId9") ?? null); }
            set { SetValue("FeedAttributeId9", value); }
        }
        public string @FeedAttributeValue9
        {
            get { return (string)(GetValue("FeedAttributeValue9") ?? null); }
            set { SetValue("FeedAttributeValue9", value); }
        }
        public string @FeedAttributeValue9Default
        {
            get { return (string)(GetValue("FeedAttributeValue9Default") ?? null); }
            set { SetValue("FeedAttributeValue9Default", value); }
        }
        /// <summary>
        /// The key suffix is the decimal slot number with no padding. Slot 10 therefore uses
        /// FeedAttributeValue10, not FeedAttributeValue010, and any code that builds these keys
        /// must format the number the same way.
        /// </summary>
        public long? @FeedAttributeId10
        {
            get { return (long?)(GetValue("FeedAttributeId10") ?? null); }
            set { SetValue("FeedAttributeId10", value); }
        }
        public string @FeedAttributeValue10
        {
            get { return (string)(GetValue("FeedAttributeValue10") ?? null); }
            set { SetValue("FeedAttributeValue10", value); }
        }
        public string @FeedAttributeValue10Default
        {
            get { return (string)(GetValue("FeedAttributeValue10Default") ?? null); }
            set { SetValue("FeedAttributeValue10Default", value); }
        }
        public long? @FeedAttributeId11
        {
            get { return (long?)(GetValue("FeedAttributeId11") ?? null); }
            set { SetValue("FeedAttributeId11", value); }
        }
        public string @FeedAttributeValue11
        {
            get { return (string)(GetValue("FeedAttributeValue11") ?? null); }
            set { SetValue("FeedAttributeValue11", value); }
        }
        public string @FeedAttributeValue11Default
        {
            get { return (string)(GetValue("FeedAttributeValue11Default") ?? null); }
            set { SetValue("FeedAttributeValue11Default", value); }
        }
        public long? @FeedAttributeId12
        {
            get { return (long?)(GetValue("FeedAttributeId12") ?? null); }
            set { SetValue("FeedAttributeId12", value); }
        }
        public string @FeedAttributeValue12
        {
            get { return (string)(GetValue("FeedAttributeValue12") ?? null); }
            set { SetValue("FeedAttributeValue12", value); }
        }
        public string @FeedAttributeValue12Default
        {
            get { return (string)(GetValue("FeedAttributeValue12Default") ?? null); }
            set { SetValue("FeedAttributeValue12Default", value); }
        }
        public long? @FeedAttributeId13
        {
            get { return (long?)(GetValue("FeedAttributeId13") ?? null); }
            set { SetValue("FeedAttributeId13", value); }
        }
        public string @FeedAttributeValue13
        {
            get { return (string)(GetValue("FeedAttributeValue13") ?? null); }
            set { SetValue("FeedAttributeValue13", value); }
        }
        public string @FeedAttributeValue13Default
        {
            get { return (string)(GetValue("FeedAttributeValue13Default") ?? null); }
            set { SetValue("FeedAttributeValue13Default", value); }
        }
        public long? @FeedAttributeId14
        {
            get { return (long?)(GetValue("FeedAttributeId14") ?? null); }
            set { SetValue("FeedAttributeId14", value); }
        }
        public string @FeedAttributeValue14
        {
            get { return (string)(GetValue("FeedAttributeValue14") ?? null); }
            set { SetValue("FeedAttributeValue14", value); }
        }
        public string @FeedAttributeValue14Default
        {
            get { return (string)(GetValue("FeedAttributeValue14Default") ?? null); }
            set { SetValue("FeedAttributeValue14Default", value); }
        }
        public long? @FeedAttributeId15
        {
            get { return (long?)(GetValue("FeedAttributeId15") ?? null); }
            set { SetValue("FeedAttributeId15", value); }
        }
        public string @FeedAttributeValue15
        {
            get { return (string)(GetValue("FeedAttributeValue15") ?? null); }
            set { SetValue("FeedAttributeValue15", value); }
        }
        public string @FeedAttributeValue15Default
        {
            get { return (string)(GetValue("FeedAttributeValue15Default") ?? null); }
            set { SetValue("FeedAttributeValue15Default", value); }
        }
        public long? @FeedAttributeId16
        {
            get { return (long?)(GetValue("FeedAttributeId16") ?? null); }
            set { SetValue("FeedAttributeId16", value); }
        }
        public string @FeedAttributeValue16
        {
            get { return (string)(GetValue("FeedAttributeValue16") ?? null); }
            set { SetValue("FeedAttributeValue16", value); }
        }
        public string @FeedAttributeValue16Default
        {
            get { return (string)(GetValue("FeedAttributeValue16Default") ?? null); }
            set { SetValue("FeedAttributeValue16Default", value); }
        }
        public long? @FeedAttributeId17
        {
            get { return (long?)(GetValue("FeedAttributeId17") ?? null); }
            set { SetValue("FeedAttributeId17", value); }
        }
        public string @FeedAttributeValue17
        {
            get { return (string)(GetValue("FeedAttributeValue17") ?? null); }
            set { SetValue("FeedAttributeValue17", value); }
        }
        public string @FeedAttributeValue17Default
        {
            get { return (string)(GetValue("FeedAttributeValue17Default") ?? null); }
            set { SetValue("FeedAttributeValue17Default", value); }
        }
        public long? @FeedAttributeId18
        {
            get { return (long?)(GetValue("FeedAttributeId18") ?? null); }
            set { SetValue("FeedAttributeId18", value); }
        }
        public string @FeedAttributeValue18
        {
            get { return (string)(GetValue("FeedAttributeValue18") ?? null); }
            set { SetValue("FeedAttributeValue18", value); }
        }
        public string @FeedAttributeValue18Default
        {
            get { return (string)(GetValue("FeedAttributeValue18Default") ?? null); }
            set { SetValue("FeedAttributeValue18Default", value); }
        }
        public long? @FeedAttributeId19
        {
            get { return (long?)(GetValue("FeedAttributeId19") ?? null); }
            set { SetValue("FeedAttributeId19", value); }
        }
        public string @FeedAttributeValue19
        {
            get { return (string)(GetValue("FeedAttributeValue19") ?? null); }
            set { SetValue("FeedAttributeValue19", value); }
        }
        public string @FeedAttributeValue19Default
        {
            get { return (string)(GetValue("FeedAttributeValue19Default") ?? null); }
            set { SetValue("FeedAttributeValue19Default", value); }
        }
        /// <summary>
        /// Slot 20 is the last one. The class offers no indexed access, so a further slot would
        /// need three new properties and three new keys.
        /// </summary>
        public long? @FeedAttributeId20
        {
            get { return (long?)(GetValue("FeedAttributeId20") ?? null); }
            set { SetValue("FeedAttributeId20", value); }
        }
        public string @FeedAttributeValue20
        {
            get { return (string)(GetValue("FeedAttributeValue20") ?? null); }
            set { SetValue("FeedAttributeValue20", value); }
        }
        public string @FeedAttributeValue20Default
        {
            get { return (string)(GetValue("FeedAttributeValue20Default") ?? null); }
            set { SetValue("FeedAttributeValue20Default", value); }
        }
        /// <summary>
        /// StartDate and EndDate are strings here and are passed through without parsing. The
        /// callout and phone-number models type the same keys as DateTime?, so values are not
        /// interchangeable between them.
        /// </summary>
        public string @StartDate
        {
            get { return (string)(GetValue("StartDate") ?? null); }
            set { SetValue("StartDate", value); }
        }
        public string @EndDate
        {
            get { return (string)(GetValue("EndDate") ?? null); }
            set { SetValue("EndDate", value); }
        }
        public string @Scheduling
        {
            get { return (string)(GetValue("Scheduling") ?? null); }
            set { SetValue("Scheduling", value); }
        }
        /// <summary>
        /// The targeting ids are nullable, so "no campaign, ad group or keyword target" reads as
        /// null rather than 0.
        /// </summary>
        public long? @TargetingCampaignId
        {
            get { return (long?)(GetValue("TargetingCampaignId") ?? null); }
            set { SetValue("TargetingCampaignId", value); }
        }
        public long? @TargetingAdGroupId
        {
            get { return (long?)(GetValue("TargetingAdGroupId") ?? null); }
            set { SetValue("TargetingAdGroupId", value); }
        }
        public long? @TargetingKeywordId
        {
            get { return (long?)(GetValue("TargetingKeywordId") ?? null); }
            set { SetValue("TargetingKeywordId", value); }
        }
        public string @TargetingKeywordText
        {
            get { return (string)(GetValue("TargetingKeywordText") ?? null); }
            set { SetValue("TargetingKeywordText", value); }
        }
        /// <summary>
        /// An unset MatchType reads null. A stored value must unbox to KeywordMatchType.
        /// </summary>
        public KeywordMatchType? @MatchType
        {
            get { return (KeywordMatchType?)(GetValue("MatchType") ?? null); }
            set { SetValue("MatchType", value); }
        }
        /// <summary>
        /// Shape is non-nullable here. When the value is unset, the getter returns
        /// default(EntityShape), the enum's zero value, whether or not a named member equals 0. In
        /// the other two models Shape is nullable, so the same unset state reads as null there.
        /// </summary>
        public EntityShape @Shape
        {
            get { return (EntityShape)(GetValue("Shape") ?? default(EntityShape)); }
            set { SetValue("Shape", value); }
        }
        /// <summary>
        /// This follows the same rule as Shape: unset reads as the zero value of EntityStatus, not
        /// null.
        /// </summary>
        public EntityStatus @Status
        {
            get { return (EntityStatus)(GetValue("Status") ?? default(EntityStatus)); }
            set { SetValue("Status", value); }
        }
        /// <summary>
        /// DlDate, ReflectedDate, DlStartDate and DlEndDate are all plain strings and reach callers
        /// unparsed.
        /// </summary>
        public string @DlDate
        {
            get { return (string)(GetValue("DlDate") ?? null); }
            set { SetValue("DlDate", value); }
        }
        public string @ReflectedDate
        {
            get { return (string)(GetValue("ReflectedDate") ?? null); }
            set { SetValue("ReflectedDate", value); }
        }
        public string @DlStartDate
        {
            get { return (string)(GetValue("DlStartDate") ?? null); }
            set { SetValue("DlStartDate", value); }
        }
        public string @DlEndDate
        {
            get { return (string)(GetValue("DlEndDate") ?? null); }
            set { SetValue("DlEndDate", value); }
        }
        /// <summary>
        /// The property shares its name with its type, which C# allows. The (ErrorBit?) cast in the
        /// getter still refers to the type.
        /// </summary>
        public ErrorBit? @ErrorBit
        {
            get { return (ErrorBit?)(GetValue("ErrorBit") ?? null); }
            set { SetValue("ErrorBit", value); }
        }
        /// <summary>
        /// This is nullable, unlike FeedItemId, so an unset track id reads null while an unset
        /// FeedItemId reads 0.
        /// </summary>
        public long? @FeedItemTrackId
        {
            get { return (long?)(GetValue("FeedItemTrackId") ?? null); }
            set { SetValue("FeedItemTrackId", value); }
        }
    }
}
