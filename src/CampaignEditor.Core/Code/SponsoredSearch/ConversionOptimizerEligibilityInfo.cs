/*
 * Holds a fixed, read-only list of six CodeItem entries for the ConversionOptimizerEligibility
 * values, and exposes each entry both as a named property and through an indexer keyed by the
 * enum. The constructor hands the item array to the ReadOnlyCodeItemList base, then reads each
 * item back through the base's int indexer into its property. The enum indexer only switches over
 * those properties, so the constructor's assignments decide what every lookup returns.
 */
using System;

namespace CampaignEditor.Code.SponsoredSearch
{
	/// <summary>
	/// ConversionOptimizerEligibilityコード情報。
	/// </summary>
	public class ConversionOptimizerEligibilityInfo : ReadOnlyCodeItemList<CodeItem<ConversionOptimizerEligibility>>
	{
		#region コード別プロパティ

		/// <summary>
		/// 有効：Enable.
		/// </summary>
		public CodeItem<ConversionOptimizerEligibility> Enable { get; private set; }

		/// <summary>
		/// 無効：Disable.
		/// </summary>
		public CodeItem<ConversionOptimizerEligibility> Disable { get; private set; }

		/// <summary>
		/// キャンペーンは配信中ではありません：CampaignIsNotActive.
		/// </summary>
		public CodeItem<ConversionOptimizerEligibility> CampaignIsNotActive { get; private set; }

		/// <summary>
		/// NotCpcCampaign.
		/// </summary>
		public CodeItem<ConversionOptimizerEligibility> NotCpcCampaign { get; private set; }

		/// <summary>
		/// コンバージョン計測が有効であることが必要です：ConversionTrackingNotEnabled.
		/// </summary>
		public CodeItem<ConversionOptimizerEligibility> ConversionTrackingNotEnabled { get; private set; }

		/// <summary>
		/// コンバージョンの発生回数が少ないためご利用いただけません：NotEnoughConversions.
		/// </summary>
		public CodeItem<ConversionOptimizerEligibility> NotEnoughConversions { get; private set; }

		#endregion

		#region 固有メソッド

		/// <summary>
		/// コード別プロパティの参照。
		/// </summary>
		/// <param name="code">コード。</param>
		/// <returns>コードアイテム。</returns>
		public CodeItem<ConversionOptimizerEligibility> this[ConversionOptimizerEligibility code]
		{
			// Lookup by enum value does not search the list. Each case returns the property stored
			// in the constructor, so a new entry in the array also needs a property, a constructor
			// assignment and a case here.
			get
			{
				// A value outside the six named members, such as an integer cast to the enum,
				// matches no case and falls through to the throw below.
				switch (code)
				{
					case ConversionOptimizerEligibility.Enable: return Enable;
					case ConversionOptimizerEligibility.Disable: return Disable;
					case ConversionOptimizerEligibility.CampaignIsNotActive: return CampaignIsNotActive;
					case ConversionOptimizerEligibility.NotCpcCampaign: return NotCpcCampaign;
					case ConversionOptimizerEligibility.ConversionTrackingNotEnabled: return ConversionTrackingNotEnabled;
					case ConversionOptimizerEligibility.NotEnoughConversions: return NotEnoughConversions;
				}
				// The exception names the parameter "code" and carries the rejected value as its
				// actual value, with no message text passed.
				throw (new ArgumentOutOfRangeException("code", code, null));
			}
		}

		#endregion

		#region コンストラクタ

		/// <summary>
		/// コンストラクタ。
		/// </summary>
		public ConversionOptimizerEligibilityInfo()
			: base(new CodeItem<ConversionOptimizerEligibility>[] {
			new CodeItem<ConversionOptimizerEligibility>(0, ConversionOptimizerEligibility.Enable, "Enable", CodeDisplayTextResourceManager.SponsoredSearch_ConversionOptimizerEligibility_Enable, CodeDisplayTextResourceManager.SponsoredSearch_ConversionOptimizerEligibility_Enable_Custom, 0, false, false, false),
			new CodeItem<ConversionOptimizerEligibility>(0, ConversionOptimizerEligibility.Disable, "Disable", CodeDisplayTextResourceManager.SponsoredSearch_ConversionOptimizerEligibility_Disable, CodeDisplayTextResourceManager.SponsoredSearch_ConversionOptimizerEligibility_Disable_Custom, 0, false, false, false),
			new CodeItem<ConversionOptimizerEligibility>(0, ConversionOptimizerEligibility.CampaignIsNotActive, "CampaignIsNotActive", CodeDisplayTextResourceManager.SponsoredSearch_ConversionOptimizerEligibility_CampaignIsNotActive, CodeDisplayTextResourceManager.SponsoredSearch_ConversionOptimizerEligibility_CampaignIsNotActive_Custom, 0, false, false, false),
			new CodeItem<ConversionOptimizerEligibility>(0, ConversionOptimizerEligibility.NotCpcCampaign, "NotCpcCampaign", CodeDisplayTextResourceManager.SponsoredSearch_ConversionOptimizerEligibility_NotCpcCampaign, CodeDisplayTextResourceManager.SponsoredSearch_ConversionOptimizerEligibility_NotCpcCampaign_Custom, 0, false, false, false),
			new CodeItem<ConversionOptimizerEligibility>(0, ConversionOptimizerEligibility.ConversionTrackingNotEnabled, "ConversionTrackingNotEnabled", CodeDisplayTextResourceManager.SponsoredSearch_ConversionOptimizerEligibility_ConversionTrackingNotEnabled, CodeDisplayTextResourceManager.SponsoredSearch_ConversionOptimizerEligibility_ConversionTrackingNotEnabled_Custom, 0, false, false, false),
			new CodeItem<ConversionOptimizerEligibility>(0, ConversionOptimizerEligibility.NotEnoughConversions, "NotEnoughConversions", CodeDisplayTextResourceManager.SponsoredSearch_ConversionOptimizerEligibility_NotEnoughConversions, CodeDisplayTextResourceManager.SponsoredSearch_ConversionOptimizerEligibility_NotEnoughConversions_Custom, 0, false, false, false),
		})
		{
			// Each property is read from the base list's int indexer with the numbers 0 to 5,
			// following the order of the array passed to base above. Any change to that order has
			// to be matched here, because the enum indexer returns only what these assignments
			// store.
			this.Enable = base[0];
			this.Disable = base[1];
			this.CampaignIsNotActive = base[2];
			this.NotCpcCampaign = base[3];
			this.ConversionTrackingNotEnabled = base[4];
			// After this last assignment all six properties are set, and their private setters
			// mean nothing outside the constructor replaces them.
			this.NotEnoughConversions = base[5];
		}

		#endregion
	}
}
