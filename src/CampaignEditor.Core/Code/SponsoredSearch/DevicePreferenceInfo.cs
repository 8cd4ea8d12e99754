/*
 * Wraps the single DevicePreference value, SmartPhone, as a one-item read-only CodeItem list with
 * a matching property and an enum indexer.
 */
using System;

namespace CampaignEditor.Code.SponsoredSearch
{
	/// <summary>
	/// DevicePreferenceコード情報。
	/// </summary>
	public class DevicePreferenceInfo : ReadOnlyCodeItemList<CodeItem<DevicePreference>>
	{
		#region コード別プロパティ

		/// <summary>
		/// SmartPhone：SmartPhone.
		/// </summary>
		public CodeItem<DevicePreference> SmartPhone { get; private set; }

		#endregion

		#region 固有メソッド

		/// <summary>
		/// コード別プロパティの参照。
		/// </summary>
		/// <param name="code">コード。</param>
		/// <returns>コードアイテム。</returns>
		public CodeItem<DevicePreference> this[DevicePreference code]
		{
			// With only one case, every enum value except SmartPhone falls through to an
			// ArgumentOutOfRangeException for "code".
			get
			{
				switch (code)
				{
					case DevicePreference.SmartPhone: return SmartPhone;
				}
				throw (new ArgumentOutOfRangeException("code", code, null));
			}
		}

		#endregion

		#region コンストラクタ

		/// <summary>
		/// コンストラクタ。
		/// </summary>
		public DevicePreferenceInfo()
			: base(new CodeItem<DevicePreference>[] {
			new CodeItem<DevicePreference>(0, DevicePreference.SmartPhone, "SmartPhone", CodeDisplayTextResourceManager.SponsoredSearch_DevicePreference_SmartPhone, CodeDisplayTextResourceManager.SponsoredSearch_DevicePreference_SmartPhone_Custom, 0, false, false, false),
		})
		{
			// Index 0 is the only one used, matching the single item passed to the base.
			this.SmartPhone = base[0];
		}

		#endregion
	}
}
