/*
 * Holds the editable values of day-of-week and time-slot targeting rows for the edit screen, kept
 * in the EditModelBase value store. Two overrides treat StartTime and EndTime specially. Cancel
 * rejects a non-empty time that DayOfTheWeekUiHelper.Instance does not accept, and AdjustValue
 * rewrites a non-empty time through the helper's AdjustFormathmm and reports whether that changed
 * the value. ChangeDataMain loads the grouped rows from the application's DayOfTheWeekTimeZone
 * service, and TryGetValueCustom reads properties of this type by name.
 */
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Models.Entities;
using CampaignEditor.Models.Services;
using System.Collections.Generic;
using CampaignEditor.UI.Components;

namespace CampaignEditor.UI.Area.Edit.Models
{
	/// <summary>
	///　曜日別配信先時間設定
	/// </summary>
	public class DayOfTheWeekTimeZoneEditModel : EditModelBase
	{
		/// <summary>
		/// Only StartTime and EndTime are checked here. Null or empty input returns false, so a
		/// time can be cleared, and a non-empty string returns true when IsAvailTime rejects it.
		/// Every other property falls through to the base rule.
		/// </summary>
		protected override bool Cancel(string propertyName, object value)
		{
			if (propertyName == "StartTime" || propertyName == "EndTime")
			{
				// The null-conditional call turns a null value into a null string, which counts as
				// empty below.
				var stringValue = value?.ToString();
				if (string.IsNullOrEmpty(stringValue))
				{
					return false;
				}
				return !DayOfTheWeekUiHelper.Instance.IsAvailTime(stringValue);
			}

			return base.Cancel(propertyName, value);
		}
		protected override bool AdjustValue(string propertyName, ref object value)
		{
			// A null value hashes as 0. The hash is taken before the rewrite so the return value
			// can tell whether the helper produced different text. For example, when
			// AdjustFormathmm returns the same string it was given, the hashes match and false is
			// returned.
			var hashCodeBefore = value?.GetHashCode() ?? 0;
			if (propertyName == "StartTime" || propertyName == "EndTime")
			{
				// Empty or null times are left as they are, matching Cancel, which also lets them
				// through.
				if (!string.IsNullOrEmpty(value?.ToString()))
				{
					value = DayOfTheWeekUiHelper.Instance.AdjustFormathmm(value.ToString());
				}
			}
			// Change is detected by comparing hash codes, not by comparing the values themselves.
			return hashCodeBefore != (value?.GetHashCode() ?? 0);
		}
		/// <summary>
		/// Passes the day-of-week time-zone entity description to the base class, then runs
		/// Initialize.
		/// </summary>
		public DayOfTheWeekTimeZoneEditModel() : base(CampaignEditor.EntityInfo.SponsoredSearch.DayOfTheWeekTimeZone)
		{
			Initialize();
		}

		#region プロパティ


		/// <summary>
		///　Id
		/// </summary>
		public long Id
		{
			get { return (long)GetValue(); }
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
		///　項目対象
		/// </summary>
		public TargetType TargetType
		{
			// TargetType and TargetId use non-nullable casts, so their stored values must be
			// present and boxed as exactly those types.
			get { return (TargetType)GetValue(); }
			set { SetValue("TargetType", value); }
		}

		/// <summary>
		///　対象ID
		/// </summary>
		public long TargetId
		{
			get { return (long)GetValue(); }
			set { SetValue("TargetId", value); }
		}

		/// <summary>
		///　曜日
		/// </summary>
		public DayOfWeek? DayOfWeek
		{
			get { return (DayOfWeek?)GetValue(); }
			set { SetValue("DayOfWeek", value); }
		}

		/// <summary>
		///　開始時間(画面表示用)
		/// </summary>
		public string StartTime
		{
			// StartTime is the display text that Cancel and AdjustValue act on. StartHour and
			// StartMinute are stored as separate properties, and those overrides do not touch
			// them.
			get { return (string)GetValue(); }
			set { SetValue("StartTime", value); }
		}

		/// <summary>
		///　開始時刻
		/// </summary>
		public string StartHour
		{
			get { return (string)GetValue(); }
			set { SetValue("StartHour", value); }
		}

		/// <summary>
		///　開始時間
		/// </summary>
		public MinuteOfHour? StartMinute
		{
			get { return (MinuteOfHour?)GetValue(); }
			set { SetValue("StartMinute", value); }
		}

		/// <summary>
		///　終了時間(画面表示用)
		/// </summary>
		public string EndTime
		{
			get { return (string)GetValue(); }
			set { SetValue("EndTime", value); }
		}

		/// <summary>
		///　終了時刻
		/// </summary>
		public string EndHour
		{
			get { return (string)GetValue(); }
			set { SetValue("EndHour", value); }
		}

		/// <summary>
		///　終了時間
		/// </summary>
		public MinuteOfHour? EndMinute
		{
			get { return (MinuteOfHour?)GetValue(); }
			set { SetValue("EndMinute", value); }
		}

		/// <summary>
		///　除外フラグ
		/// </summary>
		public ExcludedType? Excluded
		{
			get { return (ExcludedType?)GetValue(); }
			set { SetValue("Excluded", value); }
		}

		/// <summary>
		///　配信先都道府県
		/// </summary>
		public string ProvinceCode
		{
			get { return (string)GetValue(); }
			set { SetValue("ProvinceCode", value); }
		}

		/// <summary>
		///　配信先ネットワーク
		/// </summary>
		public NetworkCoverageType? NetworkCoverageType
		{
			get { return (NetworkCoverageType?)GetValue(); }
			set { SetValue("NetworkCoverageType", value); }
		}

		/// <summary>
		///　OS／デバイス
		/// </summary>
		public string PlatformName
		{
			get { return (string)GetValue(); }
			set { SetValue("PlatformName", value); }
		}

		/// <summary>
		///　入札単価調整(%)
		/// </summary>
		public decimal? BidMultiplier
		{
			get { return (decimal?)GetValue(); }
			set { SetValue("BidMultiplier", value); }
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
		public int? ErrorColumnInfo
		{
			get { return (int?)GetValue(); }
			set { SetValue("ErrorColumnInfo", value); }
		}

		/// <summary>
		///　状態
		/// </summary>
		public TargetingStatus? TargetingStatus
		{
			get { return (TargetingStatus?)GetValue(); }
			set { SetValue("TargetingStatus", value); }
		}

		/// <summary>
		///　API反映処理用フラグ
		/// </summary>
		public int? MutateFlg
		{
			get { return (int?)GetValue(); }
			set { SetValue("MutateFlg", value); }
		}

		/// <summary>
		///　反映後のレスポンス情報
		/// </summary>
		public string ResponseTargetId
		{
			get { return (string)GetValue(); }
			set { SetValue("ResponseTargetId", value); }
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
		///　キャンペーンテンプレートID(ID)
		/// </summary>
		public long? CampaignTrackId
		{
			get { return (long?)GetValue(); }
			set { SetValue("CampaignTrackId", value); }
		}
		#endregion

		#region メソッド

		/// <summary>
		/// Returns a named property's current value by reflection over
		/// DayOfTheWeekTimeZoneEditModel, reading through its getter. An unknown name returns false
		/// and leaves value null.
		/// </summary>
		protected override bool TryGetValueCustom(string propertyName, out object value)
		{
			value = null;

			if (!TryGetProperty(typeof(DayOfTheWeekTimeZoneEditModel), propertyName, out var prop))
			{
				return false;
			}

			value = prop.GetValue(this);
			return true;
		}

		/// <summary>
		/// Loads the grouped rows for rowIds from the application's DayOfTheWeekTimeZone service,
		/// passing isParent through. It stores the result in TempGroupedEntity and returns that
		/// same object.
		/// </summary>
		protected override GroupedEntity ChangeDataMain(IEnumerable<long> rowIds, bool isParent = false)
		{
			TempGroupedEntity = CampaignEditor.ApplicationService.Entity.DayOfTheWeekTimeZone.GetGroupedEntity(rowIds, isParent);
			return TempGroupedEntity;
		}
		#endregion
	}
}
