using System;

namespace CampaignEditor.Code.SponsoredSearch
{
	/// <summary>
	/// ユーザーステータス
	/// </summary>
    public class UserStatusInfo : ReadOnlyCodeItemList<CodeItem<UserStatus>>
	{
		/// <summary>
		/// アクティブ
		/// </summary>
		public CodeItem<UserStatus> Active { get; }
		
		/// <summary>
		/// 一時停止中
		/// </summary>
		public CodeItem<UserStatus> Paused { get; }
		
		/// <summary>
		/// The int indexer finds Active by its code 1 and Paused by 2 (the userStatus column's values).
		/// </summary>
		public UserStatusInfo() : base(new CodeItem<UserStatus>[] {
			new CodeItem<UserStatus>(0, UserStatus.Active, "Active", CodeDisplayTextResourceManager.SponsoredSearch_UserStatus_Active, CodeDisplayTextResourceManager.SponsoredSearch_UserStatus_Active_Custom, 0, false, false, false),
			new CodeItem<UserStatus>(0, UserStatus.Paused, "Paused", CodeDisplayTextResourceManager.SponsoredSearch_UserStatus_Paused, CodeDisplayTextResourceManager.SponsoredSearch_UserStatus_Paused_Custom, 0, false, false, false),
		})
		{

			// Reordering the array without updating these lines swaps the Active and Paused texts.
			this.Active = base[1];
			this.Paused = base[2];
		}

		/// <summary>
		/// Values other than Active and Paused throw ArgumentOutOfRangeException.
		/// </summary>
		public CodeItem<UserStatus> this[UserStatus code]
		{
			get
			{
				switch (code)
				{
				case UserStatus.Active: return this.Active;
				case UserStatus.Paused: return this.Paused;
				default:
					throw new ArgumentOutOfRangeException(nameof(code), code, null);
				}
			}
		}
	}
}
