/*
 * Wraps ad group ad rows for editing. Every property reads and writes through the base class's
 * named GetValue/SetValue store, and the constructor passes the AdGroupAd entity info to the base
 * before calling Initialize. ChangeDataMain loads a grouped entity for the chosen row ids from the
 * application service and keeps it in TempGroupedEntity. TryGetValueCustom lets the base reach the
 * typed properties by name through reflection. GetWatermarkText can swap the base watermark for a
 * "no input required" label on an empty field, depending on the current ad type, and a null Type
 * means no label is ever chosen.
 */
using System.Collections.Generic;
using System.Reflection;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Models.Entities;
using CampaignEditor.Models.Messages.SponsoredSearch;
using CampaignEditor.Models.Services;

namespace CampaignEditor.UI.Area.Edit.Models
{
    /// <summary>
    /// Edit model for ad group ads; it also decides which fields show a "no input required" hint
    /// for the current ad type.
    /// </summary>
    public class AdGroupAdEditModel : EditModelBase
    {
        #region メソッド

        /// <summary>
        /// Entity情報よりテキストボックスのWatermarkに表示する文字列を取得します
        /// </summary>
        protected override string GetWatermarkText(string propertyName)
        {
            // A watermark from the base wins, and without an ad type no hint can be chosen, so
            // both cases return the base text unchanged.
            var watermarkText = base.GetWatermarkText(propertyName);
            // If the base returns null rather than an empty string, the inequality holds and null
            // is returned as is, so callers can receive null from this method.
            if (watermarkText != string.Empty || Type == null)
            {
                return watermarkText;
            }

            // The hint shows only when the field is empty; a filled field keeps its normal
            // watermark even if the ad type does not use it.
            bool noInputRequired = false;
            // From here watermarkText is known to be the empty string, so every path that leaves
            // noInputRequired false returns an empty watermark.
            switch (propertyName)
            {
                // Headlines, paths, display URL and advanced mobile URL are used only by Extended
                // ads, so every other type gets the hint.
                case "Headline1":
                    // Example: with Type set to AppAd and Headline1 equal to "", both conditions
                    // hold and the label is returned; with Type set to ExtendedTextAd the same
                    // empty field gets no label. A null Headline1 is not equal to string.Empty, so
                    // it gets no label either.
                    noInputRequired = Headline1 == string.Empty && Type != AdType.ExtendedTextAd;
                    break;
                case "Headline2":
                    noInputRequired = Headline2 == string.Empty && Type != AdType.ExtendedTextAd;
                    break;
                case "Path1":
                    // Paths follow the same test as the headlines: an empty value gets the label
                    // for any type other than ExtendedTextAd.
                    noInputRequired = Path1 == string.Empty && Type != AdType.ExtendedTextAd;
                    break;
                case "Path2":
                    noInputRequired = Path2 == string.Empty && Type != AdType.ExtendedTextAd;
                    break;
                case "DisplayUrl":
                    noInputRequired = DisplayUrl == string.Empty && Type != AdType.ExtendedTextAd;
                    break;
                case "AdvancedMobileUrl":
                    noInputRequired = AdvancedMobileUrl == string.Empty && Type != AdType.ExtendedTextAd;
                    break;
                // Description is hinted only for Local ads, and advanced URL only for Promo ads.
                case "Description":
                    // This test uses equality, not inequality: only an empty Description on an
                    // AppAd gets the label, and every other type keeps the empty watermark.
                    noInputRequired = Description == string.Empty && Type == AdType.AppAd;
                    break;
                case "AdvancedUrl":
                    // Likewise only an empty AdvancedUrl on a Das ad gets the label, while
                    // AdvancedMobileUrl above is tested against ExtendedTextAd instead.
                    noInputRequired = AdvancedUrl == string.Empty && Type == AdType.Das;
                    break;
                // Device preference, headline and the two descriptions are hinted for every type
                // except Local.
                case "DevicePreference":
                    // Device preference is nullable, so emptiness here means no value rather than
                    // an empty string.
                    noInputRequired = !DevicePreference.HasValue && Type != AdType.AppAd;
                    break;
                // Headline, Description1 and Description2, like DevicePreference, get the label
                // when empty on any type other than AppAd, the reverse of the Description case.
                case "Headline":
                    noInputRequired = Headline == string.Empty && Type != AdType.AppAd;
                    break;
                case "Description1":
                    noInputRequired = Description1 == string.Empty && Type != AdType.AppAd;
                    break;
                case "Description2":
                    noInputRequired = Description2 == string.Empty && Type != AdType.AppAd;
                    break;
                // Property names not listed, such as Url or TrackingUrl, never get the label and
                // always return the empty base watermark.
                default:
                    break;
            }
            // When no label applies, the empty watermark from the base is returned unchanged.
            return noInputRequired ? Message.Content_Label_NoInputRequired : watermarkText;
        }
        #endregion

        #region コンストラクタ

        /// <summary>
        /// Initialize runs only after the base constructor has taken the AdGroupAd entity info, so
        /// anything it sets up already has that info.
        /// </summary>
        public AdGroupAdEditModel() : base(EntityInfo.SponsoredSearch.AdGroupAd)
        {
            Initialize();
        }

        #endregion
        #region プロパティ

        public long Id
        {
            // Casting to a non-nullable long unboxes the stored object, so reading Id while the
            // store holds null or a boxed value of another type throws; the nullable properties
            // below return null instead.
            get => (long) GetValue(nameof(Id));
            set => SetValue(nameof(Id), value);
        }

        public long AccountId
        {
            get => (long) GetValue(nameof(AccountId));
            set => SetValue(nameof(AccountId), value);
        }

        public long CampaignId
        {
            get => (long) GetValue(nameof(CampaignId));
            set => SetValue(nameof(CampaignId), value);
        }

        public string CampaignName
        {
            get => (string) GetValue(nameof(CampaignName));
            set => SetValue(nameof(CampaignName), value);
        }

        public long AdGroupId
        {
            get => (long) GetValue(nameof(AdGroupId));
            set => SetValue(nameof(AdGroupId), value);
        }

        public string AdGroupName
        {
            get => (string) GetValue(nameof(AdGroupName));
            set => SetValue(nameof(AdGroupName), value);
        }

        public long AdId
        {
            get => (long) GetValue(nameof(AdId));
            set => SetValue(nameof(AdId), value);
        }

        public long? AdTrackId
        {
            get => (long?) GetValue(nameof(AdTrackId));
            set => SetValue(nameof(AdTrackId), value);
        }

        public string AdName
        {
            get => (string) GetValue(nameof(AdName));
            set => SetValue(nameof(AdName), value);
        }

        public UserStatus? UserStatus
        {
            get => (UserStatus?) GetValue(nameof(UserStatus));
            set => SetValue(nameof(UserStatus), value);
        }

        public ApprovalStatus? ApprovalStatus
        {
            get => (ApprovalStatus?) GetValue(nameof(ApprovalStatus));
            set => SetValue(nameof(ApprovalStatus), value);
        }

        /// <summary>
        /// GetWatermarkText reads Type for every labelled field, so setting it changes which empty
        /// fields get the "no input required" label the next time a watermark is requested.
        /// </summary>
        public AdType? Type
        {
            get => (AdType?) GetValue(nameof(Type));
            set => SetValue(nameof(Type), value);
        }

        public string Url
        {
            get => (string) GetValue(nameof(Url));
            set => SetValue(nameof(Url), value);
        }

        public string DisplayUrl
        {
            get => (string) GetValue(nameof(DisplayUrl));
            set => SetValue(nameof(DisplayUrl), value);
        }

        public string Headline
        {
            get => (string) GetValue(nameof(Headline));
            set => SetValue(nameof(Headline), value);
        }

        public string Description1
        {
            get => (string) GetValue(nameof(Description1));
            set => SetValue(nameof(Description1), value);
        }

        public string Description2
        {
            get => (string) GetValue(nameof(Description2));
            set => SetValue(nameof(Description2), value);
        }

        public int? MarkupLanguages
        {
            get => (int?) GetValue(nameof(MarkupLanguages));
            set => SetValue(nameof(MarkupLanguages), value);
        }

        public int? MobileCarriers
        {
            get => (int?) GetValue(nameof(MobileCarriers));
            set => SetValue(nameof(MobileCarriers), value);
        }

        public InputDevicePreference? DevicePreference
        {
            get => (InputDevicePreference?) GetValue(nameof(DevicePreference));
            set => SetValue(nameof(DevicePreference), value);
        }

        public string DisapprovalReasonCodes
        {
            get => (string) GetValue(nameof(DisapprovalReasonCodes));
            set => SetValue(nameof(DisapprovalReasonCodes), value);
        }

        public string DlDate
        {
            get => (string) GetValue(nameof(DlDate));
            set => SetValue(nameof(DlDate), value);
        }

        public EntityShape? Shape
        {
            get => (EntityShape?) GetValue(nameof(Shape));
            set => SetValue(nameof(Shape), value);
        }

        public EntityStatus? Status
        {
            get => (EntityStatus?) GetValue(nameof(Status));
            set => SetValue(nameof(Status), value);
        }

        public string ReflectedDate
        {
            get => (string) GetValue(nameof(ReflectedDate));
            set => SetValue(nameof(ReflectedDate), value);
        }

        public AppStore? AppStore
        {
            get => (AppStore?) GetValue(nameof(AppStore));
            set => SetValue(nameof(AppStore), value);
        }

        public string AppId
        {
            get => (string) GetValue(nameof(AppId));
            set => SetValue(nameof(AppId), value);
        }

        public int? DeleteFlag
        {
            get => (int?) GetValue(nameof(DeleteFlag));
            set => SetValue(nameof(DeleteFlag), value);
        }

        public int? ErrorColumnInfo
        {
            get => (int?) GetValue(nameof(ErrorColumnInfo));
            set => SetValue(nameof(ErrorColumnInfo), value);
        }

        public ErrorBit? ErrorBit
        {
            get => (ErrorBit?) GetValue(nameof(ErrorBit));
            set => SetValue(nameof(ErrorBit), value);
        }

        public string AdvancedUrl
        {
            get => (string) GetValue(nameof(AdvancedUrl));
            set => SetValue(nameof(AdvancedUrl), value);
        }

        public string AdvancedMobileUrl
        {
            get => (string) GetValue(nameof(AdvancedMobileUrl));
            set => SetValue(nameof(AdvancedMobileUrl), value);
        }

        public string TrackingUrl
        {
            get => (string) GetValue(nameof(TrackingUrl));
            set => SetValue(nameof(TrackingUrl), value);
        }

        public string CustomParameters
        {
            get => (string) GetValue(nameof(CustomParameters));
            set => SetValue(nameof(CustomParameters), value);
        }

        public AdGroupAd_Advanced? Advanced
        {
            get => (AdGroupAd_Advanced?) GetValue(nameof(Advanced));
            set => SetValue(nameof(Advanced), value);
        }

        public long? CampaignTrackId
        {
            get => (long?) GetValue(nameof(CampaignTrackId));
            set => SetValue(nameof(CampaignTrackId), value);
        }

        public long? AdGroupTrackId
        {
            get => (long?) GetValue(nameof(AdGroupTrackId));
            set => SetValue(nameof(AdGroupTrackId), value);
        }

        public string Headline1
        {
            get => (string) GetValue(nameof(Headline1));
            set => SetValue(nameof(Headline1), value);
        }

        public string Headline2
        {
            get => (string) GetValue(nameof(Headline2));
            set => SetValue(nameof(Headline2), value);
        }

        public string Description
        {
            get => (string) GetValue(nameof(Description));
            set => SetValue(nameof(Description), value);
        }

        public string Path1
        {
            get => (string) GetValue(nameof(Path1));
            set => SetValue(nameof(Path1), value);
        }

        public string Path2
        {
            get => (string) GetValue(nameof(Path2));
            set => SetValue(nameof(Path2), value);
        }

        public string LabelName
        {
            get => (string) GetValue(nameof(LabelName));
            set => SetValue(nameof(LabelName), value);
        }

        public LocalTrademarkStatus? TrademarkStatus
        {
            get => (LocalTrademarkStatus?) GetValue(nameof(TrademarkStatus));
            set => SetValue(nameof(TrademarkStatus), value);
        }

        public string InvalidedTrademarks
        {
            get => (string) GetValue(nameof(InvalidedTrademarks));
            set => SetValue(nameof(InvalidedTrademarks), value);
        }

        #endregion
        /// <summary>
        /// Same reflection lookup as the other edit models, on this class's properties.
        /// </summary>
        protected override bool TryGetValueCustom(string propertyName, out object value)
        {
            value = null;
            // A false result leaves value null for the caller, so the base never receives a stale
            // value for an unknown name.
            if (TryGetProperty(typeof(AdGroupAdEditModel), propertyName, out PropertyInfo info) == false)
            {
                return false;
            }

            // Reading through the PropertyInfo runs the property getter, which itself reads the
            // base store with GetValue, so the value and its cast rules are the same as reading
            // the property directly.
            value = info.GetValue(this);
            return true;

        }

        /// <summary>
        /// Stores the grouped entity for the base load steps before returning it.
        /// </summary>
        protected override GroupedEntity ChangeDataMain(IEnumerable<long> rowIds, bool isParent =false)
        {
            // isParent defaults to false and is passed through unchanged; TempGroupedEntity is
            // overwritten on each call, so it holds only the result of the latest load.
            TempGroupedEntity = ApplicationService.Entity.AdGroupAd.GetGroupedEntity(rowIds, isParent);
            return TempGroupedEntity;
        }
    }
}
