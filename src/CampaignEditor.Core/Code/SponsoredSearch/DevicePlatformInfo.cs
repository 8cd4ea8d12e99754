/*
 * Wraps the three DevicePlatform values as a read-only CodeItem list, giving each a named property
 * and letting callers look items up by enum value. The constructor passes the items to the base in
 * None, Desktop, SmartPhone order. It then reads them back through the int indexer into the
 * properties that the enum indexer returns.
 */
using System;

namespace CampaignEditor.Code.SponsoredSearch
{
	/// <summary>
	/// DevicePlatformコード情報。
	/// </summary>
	public class DevicePlatformInfo : ReadOnlyCodeItemList<CodeItem<DevicePlatform>>
	{
		#region コード別プロパティ

		/// <summary>
		/// 選択しない：None.
		/// </summary>
		public CodeItem<DevicePlatform> None { get; private set; }

		/// <summary>
		/// PC：Desktop.
		/// </summary>
		public CodeItem<DevicePlatform> Desktop { get; private set; }

		/// <summary>
		/// スマートフォン：SmartPhone.
		/// </summary>
		public CodeItem<DevicePlatform> SmartPhone { get; private set; }

		#endregion

		#region 固有メソッド

		/// <summary>
		/// コード別プロパティの参照。
		/// </summary>
		/// <param name="code">コード。</param>
		/// <returns>コードアイテム。</returns>
		public CodeItem<DevicePlatform> this[DevicePlatform code]
		{
			// Returns the stored property for the value. None is an ordinary case here and gets
			// its own item rather than a null.
			get
			{
				switch (code)
				{
					case DevicePlatform.None: return None;
					case DevicePlatform.Desktop: return Desktop;
					case DevicePlatform.SmartPhone: return SmartPhone;
				}
				// Reached only for a value that is none of the three members. The rejected value
				// is passed as the exception's actual value.
				throw (new ArgumentOutOfRangeException("code", code, null));
			}
		}

		#endregion

		#region コンストラクタ

		/// <summary>
		/// コンストラクタ。
		/// </summary>
		public DevicePlatformInfo()
			: base(new CodeItem<DevicePlatform>[] {
			new CodeItem<DevicePlatform>(0, DevicePlatform.None, "None", CodeDisplayTextResourceManager.SponsoredSearch_DevicePlatform_None, CodeDisplayTextResourceManager.SponsoredSearch_DevicePlatform_None_Custom, 0, false, false, false),
			new CodeItem<DevicePlatform>(0, DevicePlatform.Desktop, "Desktop", CodeDisplayTextResourceManager.SponsoredSearch_DevicePlatform_Desktop, CodeDisplayTextResourceManager.SponsoredSearch_DevicePlatform_Desktop_Custom, 0, false, false, false),
			new CodeItem<DevicePlatform>(0, DevicePlatform.SmartPhone, "SmartPhone", CodeDisplayTextResourceManager.SponsoredSearch_DevicePlatform_SmartPhone, CodeDisplayTextResourceManager.SponsoredSearch_DevicePlatform_SmartPhone_Custom, 0, false, false, false),
		})
		{
			// The int indexer finds the items by their codes: Desktop 0, SmartPhone 1, None 2.
			this.None = base[2];
			// None, first in the array, was read with 2 just above, and Desktop, second in the
			// array, is read with 0, so these numbers do not follow array position.
			this.Desktop = base[0];
			this.SmartPhone = base[1];
		}

		#endregion
	}
}
