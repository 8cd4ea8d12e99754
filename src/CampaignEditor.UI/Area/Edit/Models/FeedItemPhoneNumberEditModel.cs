/*
 * Holds the editable values of phone number feed item rows for the edit screen, kept in the
 * EditModelBase value store. Initialize hooks PropertyChanged so that a change to IndividualRowIds
 * also raises a change for IsEnabledLink, which is true only when RowIds holds exactly one id.
 * GetUpdateRowIds sends every update to the same row id set, whatever the property. ChangeDataMain
 * loads grouped rows from the application's FeedItemPhoneNumber service, and setters use nameof so
 * their names follow renames.
 */
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Models.Entities;
using CampaignEditor.Models.Services;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CampaignEditor.UI.Area.Edit.Models
{
	/// <summary>
	/// 電話番号拡張編集 データクラス
	/// </summary>
	public class FeedItemPhoneNumberEditModel : EditModelBase
	{
		/// <summary>
		/// Overrides the base Initialize, and the constructor below calls it. IsEnabledLink has no
		/// setter to raise its own notification, so without this handler bindings on it would not
		/// refresh when IndividualRowIds changes.
		/// </summary>
		protected override void Initialize()
		{
			PropertyChanged += ((sender, args) =>
			{
				if (args.PropertyName == nameof(IndividualRowIds))
				{
					RaisePropertyChanged(nameof(this.IsEnabledLink));
				}
			});
		}

		/// <summary>
		/// Ignores propertyName, so every property's update targets the entry at 10 of
		/// IndividualRowIds.
		/// </summary>
		protected override IEnumerable<long> GetUpdateRowIds(string propertyName)
		{
			return IndividualRowIds[10];
		}

		/// <summary>
		/// A plain auto-property kept outside the GetValue and SetValue store; assigning it does
		/// not go through SetValue.
		/// </summary>
		public long RowId { get; set; }

		public bool IsEnabledLink
		{
			get
			{
				// Read once into a local so the null check and Count use the same sequence. Count
				// enumerates it: one selected row gives true, while zero or two rows give false.
				var rowIds = RowIds;
				return rowIds != null && rowIds.Count() == 1;
			}
		}
		/// <summary>
		/// Passes the phone number feed item entity description to the base class, then runs
		/// Initialize, which attaches the PropertyChanged handler.
		/// </summary>
		public FeedItemPhoneNumberEditModel() : base(CampaignEditor.EntityInfo.SponsoredSearch.FeedItemPhoneNumber)
		{
			Initialize();
		}

		#region プロパティ

		/// <summary>
		/// ID
		/// </summary>
		public long Id
		{
			get { return (long)GetValue(); }
			set { SetValue(nameof(Id), value); }
		}

		/// <summary>
		/// フィードアイテムID(親)
		/// </summary>
		public long FeedItemId
		{
			get { return (long)GetValue(); }
			set { SetValue(nameof(FeedItemId), value); }
		}

		/// <summary>
		/// アカウントID
		/// </summary>
		public long AccountId
		{
			get { return (long)GetValue(); }
			set { SetValue(nameof(AccountId), value); }
		}

		/// <summary>
		/// キャンペーンID(親)
		/// </summary>
		public long CampaignId
		{
			get { return (long)GetValue(); }
			set { SetValue(nameof(CampaignId), value); }
		}

		/// <summary>
		/// 広告グループID(親)
		/// </summary>
		public long AdGroupId
		{
			get { return (long)GetValue(); }
			set { SetValue(nameof(AdGroupId), value); }
		}

		/// <summary>
		/// キャンペーン名(親)
		/// </summary>
		public string CampaignName
		{
			get { return (string)GetValue(); }
			set { SetValue(nameof(CampaignName), value); }
		}

		/// <summary>
		/// 広告グループ名(親)
		/// </summary>
		public string AdGroupName
		{
			get { return (string)GetValue(); }
			set { SetValue(nameof(AdGroupName), value); }
		}

		/// <summary>
		/// 承認ステータス
		/// </summary>
		public ApprovalStatus? ApprovalStatus
		{
			get { return (ApprovalStatus?)GetValue(); }
			set { SetValue(nameof(ApprovalStatus), value); }
		}

		/// <summary>
		/// 審査却下理由
		/// </summary>
		public string DisapprovalReasonCodes
		{
			get { return (string)GetValue(); }
			set { SetValue(nameof(DisapprovalReasonCodes), value); }
		}

		/// <summary>
		/// プレースホルダーID
		/// </summary>
		public int? PlaceholderType
		{
			get { return (int?) GetValue(); }
			set { SetValue(nameof(PlaceholderType), value); }
		}

		/// <summary>
		/// 電話番号
		/// </summary>
		public string FeedAttributePhoneValue
		{
			get { return (string) GetValue(); }
			set { SetValue(nameof(FeedAttributePhoneValue), value); }
		}

		/// <summary>
		/// デバイス
		/// </summary>
		public DevicePlatform? DevicePlatform
		{
			get { return (DevicePlatform?) GetValue(); }
			set { SetValue(nameof(DevicePlatform), value); }
		}

		/// <summary>
		/// ダウンロード時間
		/// </summary>
		public string DlDate
		{
			get { return (string)GetValue(); }
			set { SetValue(nameof(DlDate), value); }
		}

		/// <summary>
		/// 修飾子
		/// </summary>
		public EntityShape? Shape
		{
			get { return (EntityShape?)GetValue(); }
			set { SetValue(nameof(Shape), value); }
		}

		/// <summary>
		/// ステータス
		/// </summary>
		public EntityStatus? Status
		{
			get { return (EntityStatus?)GetValue(); }
			set { SetValue(nameof(Status), value); }
		}

		/// <summary>
		/// 反映日時
		/// </summary>
		public string ReflectedDate
		{
			get { return (string)GetValue(); }
			set { SetValue(nameof(ReflectedDate), value); }
		}

		/// <summary>
		/// エラー列情報
		/// </summary>
		public int? ErrorColumnInfo
		{
			get { return (int?)GetValue(); }
			set { SetValue(nameof(ErrorColumnInfo), value); }
		}

		/// <summary>
		/// 配信開始日
		/// </summary>
		public DateTime? StartDate
		{
			// StartDate and EndDate hold DateTime values, while DlStartDate and DlEndDate below
			// are separate string properties. Nothing in this class converts between them.
			get { return (DateTime?) GetValue(); }
			set { SetValue(nameof(StartDate), value); }
		}

		/// <summary>
		/// 配信終了日
		/// </summary>
		public DateTime? EndDate
		{
			get { return (DateTime?) GetValue(); }
			set { SetValue(nameof(EndDate), value); }
		}

		/// <summary>
		/// 配信スケジュール
		/// </summary>
		public string Scheduling
		{
			get { return (string) GetValue(); }
			set { SetValue(nameof(Scheduling), value); }
		}

		/// <summary>
		/// 配信開始日(ダウンロード用)
		/// </summary>
		public string DlStartDate
		{
			get { return (string) GetValue(); }
			set { SetValue(nameof(DlStartDate), value); }
		}

		/// <summary>
		/// 配信終了日(ダウンロード用)
		/// </summary>
		public string DlEndDate
		{
			get { return (string) GetValue(); }
			set { SetValue(nameof(DlEndDate), value); }
		}
		
		/// <summary>
		/// エラー情報
		/// </summary>
		public ErrorBit? ErrorBit
		{
			get { return (ErrorBit?)GetValue(); }
			set { SetValue(nameof(ErrorBit), value); }
		}

		/// <summary>
		/// キャンペーンテンプレートID(ID)
		/// </summary>
		public string CampaignTrackId
		{
			// CampaignTrackId and AdGroupTrackId are strings here, while FeedItemTrackId is long?.
			// Each getter's cast must match the type actually stored.
			get { return (string) GetValue(); }
			set { SetValue(nameof(CampaignTrackId), value); }
		}

		/// <summary>
		/// 広告グループテンプレートID(ID)
		/// </summary>
		public string AdGroupTrackId
		{
			get { return (string) GetValue(); }
			set { SetValue(nameof(AdGroupTrackId), value); }
		}

		/// <summary>
		/// フィードアイテムテンプレートID(ID)
		/// </summary>
		public long? FeedItemTrackId
		{
			get { return (long?) GetValue(); }
			set { SetValue(nameof(FeedItemTrackId), value); }
		}

		/// <summary>
		/// 詳細設定
		/// </summary>
		public AdvancedFlag? Advanced
		{
			get { return (AdvancedFlag?) GetValue(); }
			set { SetValue(nameof(Advanced), value); }
		}

		/// <summary>
		/// 反映された電話番号
		/// </summary>
		public string ReviewFeedAttributePhoneValue
		{
			get { return (string) GetValue(); }
			set { SetValue(nameof(ReviewFeedAttributePhoneValue), value); }
		}
		#endregion

		#region メソッド

		/// <summary>
		/// Returns a named property's current value by reflection over
		/// FeedItemPhoneNumberEditModel, reading through its getter. When no such property exists,
		/// it returns false and value stays null.
		/// </summary>
		protected override bool TryGetValueCustom(string propertyName, out object value)
		{
			value = null;

			if (!TryGetProperty(typeof(FeedItemPhoneNumberEditModel), propertyName, out var prop))
			{
				return false;
			}

			value = prop.GetValue(this);
			return true;
		}

		/// <summary>
		/// Loads the grouped rows for rowIds from the application's FeedItemPhoneNumber service,
		/// passing isParent through. It keeps the result in TempGroupedEntity and also returns it.
		/// </summary>
		protected override GroupedEntity ChangeDataMain(IEnumerable<long> rowIds, bool isParent = false)
		{
			TempGroupedEntity = CampaignEditor.ApplicationService.Entity.FeedItemPhoneNumber.GetGroupedEntity(rowIds, isParent);
			return TempGroupedEntity;
		}
		#endregion
	}
}
