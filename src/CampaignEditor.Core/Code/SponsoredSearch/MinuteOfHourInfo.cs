/*
 * Defines the four MinuteOfHour values as CodeItems with their names and display texts from
 * CodeDisplayTextResourceManager. The base list holds them in the order Zero, Fifteen, Thirty,
 * FortyFive. The constructor reads each back by position into a named property, and the enum
 * indexer returns those properties through a switch.
 */
using System;

namespace CampaignEditor.Code.SponsoredSearch
{
	public class MinuteOfHourInfo : ReadOnlyCodeItemList<CodeItem<MinuteOfHour>>
	{
		public CodeItem<MinuteOfHour> Zero { get; }
		public CodeItem<MinuteOfHour> Fifteen { get; }
		public CodeItem<MinuteOfHour> Thirty { get; }
		public CodeItem<MinuteOfHour> FortyFive { get; }

		public MinuteOfHourInfo() : base(
			new[]
			{
				new CodeItem<MinuteOfHour>(value: MinuteOfHour.Zero, name: "Zero", displayText: CodeDisplayTextResourceManager.SponsoredSearch_MinuteOfHour_Zero, defaultDisplayText: CodeDisplayTextResourceManager.SponsoredSearch_MinuteOfHour_Zero_Custom),
				new CodeItem<MinuteOfHour>(value: MinuteOfHour.Fifteen, name: "Fifteen", displayText: CodeDisplayTextResourceManager.SponsoredSearch_MinuteOfHour_Fifteen, defaultDisplayText: CodeDisplayTextResourceManager.SponsoredSearch_MinuteOfHour_Fifteen_Custom),
				new CodeItem<MinuteOfHour>(value: MinuteOfHour.Thirty, name: "Thirty", displayText: CodeDisplayTextResourceManager.SponsoredSearch_MinuteOfHour_Thirty, defaultDisplayText: CodeDisplayTextResourceManager.SponsoredSearch_MinuteOfHour_Thirty_Custom),
				new CodeItem<MinuteOfHour>(value: MinuteOfHour.FortyFive, name: "FortyFive", displayText: CodeDisplayTextResourceManager.SponsoredSearch_MinuteOfHour_FortyFive, defaultDisplayText: CodeDisplayTextResourceManager.SponsoredSearch_MinuteOfHour_FortyFive_Custom)
			})
		{
			// Position and minute differ: position 2, for example, is the third entry, Thirty, so
			// the numbers here are list places, not minute values.
			Zero = this[index: 0];
			Fifteen = this[index: 1];
			Thirty = this[index: 2];
			FortyFive = this[index: 3];
		}

		/// <summary>
		/// Maps a MinuteOfHour value to its stored property; only the four listed members resolve.
		/// </summary>
		public CodeItem<MinuteOfHour> this[MinuteOfHour code]
		{
			get
			{
				switch (code)
				{
				case MinuteOfHour.Zero:
					return Zero;
				case MinuteOfHour.Fifteen:
					return Fifteen;
				case MinuteOfHour.Thirty:
					return Thirty;
				case MinuteOfHour.FortyFive:
					return FortyFive;
				default:
					// Any other value throws ArgumentOutOfRangeException naming code.
					throw new ArgumentOutOfRangeException(nameof(code), code, message: null);
				}
			}
		}
	}
}
