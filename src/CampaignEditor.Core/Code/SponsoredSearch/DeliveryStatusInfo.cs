/*
 * Wraps the two DeliveryStatus values, Active and Paused, as a read-only CodeItem list, with a
 * named property for each and an enum indexer that returns those properties.
 */
using System;

namespace CampaignEditor.Code.SponsoredSearch
{
	/// <summary>
	/// DeliveryStatusコード情報。
	/// </summary>
	public class DeliveryStatusInfo : ReadOnlyCodeItemList<CodeItem<DeliveryStatus>>
	{
		#region コード別プロパティ

		/// <summary>
		/// Active：Active.
		/// </summary>
		public CodeItem<DeliveryStatus> Active { get; private set; }

		/// <summary>
		/// Paused：Paused.
		/// </summary>
		public CodeItem<DeliveryStatus> Paused { get; private set; }

		#endregion

		#region 固有メソッド

		/// <summary>
		/// コード別プロパティの参照。
		/// </summary>
		/// <param name="code">コード。</param>
		/// <returns>コードアイテム。</returns>
		public CodeItem<DeliveryStatus> this[DeliveryStatus code]
		{
			// Switches over the two stored properties. Any other enum value falls through to an
			// ArgumentOutOfRangeException naming "code".
			get
			{
				switch (code)
				{
					case DeliveryStatus.Active: return Active;
					case DeliveryStatus.Paused: return Paused;
				}
				throw (new ArgumentOutOfRangeException("code", code, null));
			}
		}

		#endregion

		#region コンストラクタ

		/// <summary>
		/// コンストラクタ。
		/// </summary>
		public DeliveryStatusInfo()
			: base(new CodeItem<DeliveryStatus>[] {
			new CodeItem<DeliveryStatus>(0, DeliveryStatus.Active, "Active", CodeDisplayTextResourceManager.SponsoredSearch_DeliveryStatus_Active, CodeDisplayTextResourceManager.SponsoredSearch_DeliveryStatus_Active_Custom, 0, false, false, false),
			new CodeItem<DeliveryStatus>(0, DeliveryStatus.Paused, "Paused", CodeDisplayTextResourceManager.SponsoredSearch_DeliveryStatus_Paused, CodeDisplayTextResourceManager.SponsoredSearch_DeliveryStatus_Paused_Custom, 0, false, false, false),
		})
		{
			// The int indexer finds the items by their codes: Active 2, Paused 1.
			this.Active = base[2];
			// Neither number here is 0, although Active is listed first in the array. Keep these
			// numbers in step with the int indexer whenever the array or the enum changes, since
			// the enum indexer returns only what is stored here.
			this.Paused = base[1];
		}

		#endregion
	}
}
