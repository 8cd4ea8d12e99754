/*
 * Holds key/value settings. Subclasses fix the read-only key through _key, while Value stays
 * settable. LanguageSetting uses the key "CultureName" and maps a language choice to a culture
 * name.
 */
using System;

namespace CampaignEditor.DBAccess.Data {
    public abstract class AbstractSettingInformation {
		/// <summary>キー</summary>
		protected string _key;
		/// <summary>キー</summary>
		public string Key {
			get {
				return _key;
			}
		}
		/// <summary>値</summary>
		public string Value { get; set; }
	}
	public class LanguageSetting : AbstractSettingInformation {
		/// <summary>
		/// Maps JA to "ja-JP" and EN to "en-US".
		/// </summary>
		public LanguageSetting(ValueType value) {
			_key = "CultureName";
			if (value == ValueType.JA) {
				Value = "ja-JP";
			} else if (value == ValueType.EN) {
				Value = "en-US";
			} else {
				// Any other value, such as (ValueType)2, falls back to "ja-JP".
				Value = "ja-JP";
			}
		}
		public enum ValueType {
			JA = 0,
			EN = 1
		}
	}
}
