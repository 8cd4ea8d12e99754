/*
 * Holds the editable values of one or more ad group rows for the edit screen, kept in the value
 * store of EditModelBase. ChangeDataMain loads a grouped entity for the chosen row ids from the
 * application's ad group service and keeps it in TempGroupedEntity. The PostChangeData override
 * then copies IndividualValues into StatusInfo, so the status display follows the loaded rows.
 * Every property getter reads through GetValue and every setter writes through SetValue with the
 * property's name, and TryGetValueCustom serves values by reflecting over these same properties.
 */
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Models.Entities;
using CampaignEditor.Models.Services;
using System;
using System.Collections.Generic;

namespace CampaignEditor.UI.Area.Edit.Models
{
	/// <summary>
	///　広告グループ編集　データクラス
	/// </summary>
	public class AdGroupEditModel : EditModelBase, IHasStatusModel
	{
		/// <summary>
		/// Refreshes StatusInfo from IndividualValues, so the status object reflects whatever
		/// per-row values the base class currently holds. StatusInfo is created with the instance,
		/// so it is never null here.
		/// </summary>
		protected override void PostChangeData()
		{
			StatusInfo.SetValue(this.IndividualValues);
		}

		/// <summary>
		/// Created once per instance and exposed through IHasStatusModel; only its contents change,
		/// through SetValue in PostChangeData.
		/// </summary>
		public StatusInfo StatusInfo { get; } = new StatusInfo();

		/// <summary>
		/// Passes the ad group entity description to the base class, then runs Initialize, so setup
		/// happens after the base constructor has finished.
		/// </summary>
		public AdGroupEditModel() : base(CampaignEditor.EntityInfo.SponsoredSearch.AdGroup)
		{
			Initialize();
		}

		#region プロパティ


		/// <summary>
		///　Id
		/// </summary>
		public long Id
		{
			// The unboxing cast to long requires the stored value to be a boxed long; a null or
			// any other type throws. The nullable properties below instead accept null.
			get { return (long)GetValue(); }
			// The string passed to SetValue matches the property name. Keep the two identical when
			// renaming, since TryGetValueCustom finds properties by name.
			set { SetValue("Id", value); }
		}

		/// <summary>
		///　アカウントID
		/// </summary>
		public long AccountId
		{
			get { return (long)GetValue(); }
			set { SetValue("AccountId", value); }
		}

		/// <summary>
		///　キャンペーンID(親)
		/// </summary>
		public long CampaignId
		{
			get { return (long)GetValue(); }
			set { SetValue("CampaignId", value); }
		}

		/// <summary>
		///　キャンペーン名(親)
		/// </summary>
		public string CampaignName
		{
			get { return (string)GetValue(); }
			set { SetValue("CampaignName", value); }
		}

		/// <summary>
		///　キャンペーン種別(親)
		/// </summary>
		public CampaignType? CampaignType
		{
			get { return (CampaignType?)GetValue(); }
			set { SetValue("CampaignType", value); }
		}

		/// <summary>
		///　アプリストア(親)
		/// </summary>
		public AppStore? AppStore
		{
			get { return (AppStore?)GetValue(); }
			set { SetValue("AppStore", value); }
		}

		/// <summary>
		///　アプリID(親)
		/// </summary>
		public string AppId
		{
			get { return (string)GetValue(); }
			set { SetValue("AppId", value); }
		}

		/// <summary>
		///　日予算(円)(親)
		/// </summary>
		public long? Amount
		{
			get { return (long?)GetValue(); }
			set { SetValue("Amount", value); }
		}

		/// <summary>
		///　広告グループID
		/// </summary>
		public long AdGroupId
		{
			get { return (long)GetValue(); }
			set { SetValue("AdGroupId", value); }
		}

		/// <summary>
		///　広告グループ名
		/// </summary>
		public string AdGroupName
		{
			get { return (string)GetValue(); }
			set { SetValue("AdGroupName", value); }
		}

		/// <summary>
		///　状態
		/// </summary>
		public UserStatus? UserStatus
		{
			get { return (UserStatus?)GetValue(); }
			set { SetValue("UserStatus", value); }
		}

		/// <summary>
		///　設定済クリック単価
		/// </summary>
		public long? KeywordMaxCpc
		{
			get { return (long?)GetValue(); }
			set { SetValue("KeywordMaxCpc", value); }
		}

		/// <summary>
		///　ダウンロード時間
		/// </summary>
		public string DlDate
		{
			get { return (string)GetValue(); }
			set { SetValue("DlDate", value); }
		}

		/// <summary>
		///　修飾子
		/// </summary>
		public EntityShape? Shape
		{
			get { return (EntityShape?)GetValue(); }
			set { SetValue("Shape", value); }
		}

		/// <summary>
		///　ステータス
		/// </summary>
		public EntityStatus? Status
		{
			get { return (EntityStatus?)GetValue(); }
			set { SetValue("Status", value); }
		}

		/// <summary>
		///　反映日時
		/// </summary>
		public string ReflectedDate
		{
			get { return (string)GetValue(); }
			set { SetValue("ReflectedDate", value); }
		}

		/// <summary>
		///　デバイス
		/// </summary>
		public PlatformType? PlatformType
		{
			get { return (PlatformType?)GetValue(); }
			set { SetValue("PlatformType", value); }
		}

		/// <summary>
		///　入札単価調整
		/// </summary>
		public decimal? BidMultiplier
		{
			// Stored as decimal, while TabletBidMultiplier and DesktopBidMultiplier below are int.
			// Each cast must match the boxed type exactly, because unboxing does not convert
			// between numeric types.
			get { return (decimal?)GetValue(); }
			set { SetValue("BidMultiplier", value); }
		}

		/// <summary>
		///　入札単価調整方法
		/// </summary>
		public BidMultiplierType? Type
		{
			get { return (BidMultiplierType?)GetValue(); }
			set { SetValue("Type", value); }
		}

		/// <summary>
		///　削除フラグ
		/// </summary>
		public int? DeleteFlag
		{
			get { return (int?)GetValue(); }
			set { SetValue("DeleteFlag", value); }
		}

		/// <summary>
		///　エラー列情報
		/// </summary>
		public long? ErrorColumnInfo
		{
			get { return (long?)GetValue(); }
			set { SetValue("ErrorColumnInfo", value); }
		}

		/// <summary>
		///　エラー情報
		/// </summary>
		public ErrorBit? ErrorBit
		{
			get { return (ErrorBit?)GetValue(); }
			set { SetValue("ErrorBit", value); }
		}

		/// <summary>
		///　トラッキングテンプレート広告グループID(ID)
		/// </summary>
		public long? AdGroupTrackId
		{
			get { return (long?)GetValue(); }
			set { SetValue("AdGroupTrackId", value); }
		}

		/// <summary>
		///　トラッキングURL
		/// </summary>
		public string TrackingUrl
		{
			get { return (string)GetValue(); }
			set { SetValue("TrackingUrl", value); }
		}

		/// <summary>
		///　カスタムパラメータ
		/// </summary>
		public string CustomParameters
		{
			get { return (string)GetValue(); }
			set { SetValue("CustomParameters", value); }
		}

		/// <summary>
		///　Target&Bidでの審査状態
		/// </summary>
		public UrlApprovalStatus? UrlApprovalStatus
		{
			get { return (UrlApprovalStatus?)GetValue(); }
			set { SetValue("UrlApprovalStatus", value); }
		}

		/// <summary>
		///　審査で拒否されたトラッキングテンプレートの理由のコード
		/// </summary>
		public string DisapprovalReasonCodes
		{
			get { return (string)GetValue(); }
			set { SetValue("DisapprovalReasonCodes", value); }
		}

		/// <summary>
		///　キャンペーンテンプレートID(ID)
		/// </summary>
		public long? CampaignTrackId
		{
			get { return (long?)GetValue(); }
			set { SetValue("CampaignTrackId", value); }
		}

		/// <summary>
		///　反映されたトラッキングURL
		/// </summary>
		public string ReviewTrackingUrl
		{
			get { return (string)GetValue(); }
			set { SetValue("ReviewTrackingUrl", value); }
		}

		/// <summary>
		///　反映されたカスタムパラメータ
		/// </summary>
		public string ReviewCustomParameters
		{
			get { return (string)GetValue(); }
			set { SetValue("ReviewCustomParameters", value); }
		}

		/// <summary>
		///　オーディエンスターゲットの設定種別
		/// </summary>
		public TargetAll? TargetAll
		{
			get { return (TargetAll?)GetValue(); }
			set { SetValue("TargetAll", value); }
		}

		/// <summary>
		///　タブレット端末向け入札単価調整率
		/// </summary>
		public int? TabletBidMultiplier
		{
			get { return (int?)GetValue(); }
			set { SetValue("TabletBidMultiplier", value); }
		}

		/// <summary>
		///　PC向け入札単価調整率
		/// </summary>
		public int? DesktopBidMultiplier
		{
			get { return (int?)GetValue(); }
			set { SetValue("DesktopBidMultiplier", value); }
		}

		/// <summary>
		///　広告掲載フォーマットの明示的な選択
		/// </summary>
		public AdGroup_AdServingOptimizationStatus? AdServingOptimizationStatus
		{
			get { return (AdGroup_AdServingOptimizationStatus?)GetValue(); }
			set { SetValue("AdServingOptimizationStatus", value); }
		}

		/// <summary>
		///　ラベル名
		/// </summary>
		public string LabelName
		{
			get { return (string)GetValue(); }
			set { SetValue("LabelName", value); }
		}
		
		#endregion

		#region メソッド

		/// <summary>
		/// Returns the current value of the named property by reflection over AdGroupEditModel,
		/// reading it through its getter, which itself goes through GetValue. value is set to null
		/// first because an out parameter must be assigned before the false return for an unknown
		/// or misspelled name.
		/// </summary>
		protected override bool TryGetValueCustom(string propertyName, out object value)
		{
			value = null;

			if (!TryGetProperty(typeof(AdGroupEditModel), propertyName, out var prop))
			{
				return false;
			}

			value = prop.GetValue(this);
			return true;
		}

		/// <summary>
		/// Loads the grouped ad group entity for rowIds from the application's entity service,
		/// passing isParent through unchanged. It keeps the result in TempGroupedEntity and also
		/// returns it, so the field and the return value refer to the same object.
		/// </summary>
		protected override GroupedEntity ChangeDataMain(IEnumerable<long> rowIds, bool isParent = false)
		{
			TempGroupedEntity = CampaignEditor.ApplicationService.Entity.AdGroup.GetGroupedEntity(rowIds, isParent);
			return TempGroupedEntity;
		}
		#endregion
	}
}
