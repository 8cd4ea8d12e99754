/*
 * Lists the two device preference entries, Nothing then SmartPhone, each with a name string and
 * two CodeDisplayTextResourceManager texts. The constructor passes them to the
 * ReadOnlyCodeItemList base and keeps each in a get-only property. The enum indexer maps a
 * preference value back to the stored entry.
 */
using System;

namespace CampaignEditor.Code.SponsoredSearch.Common
{
    /// <summary>
    /// 利用環境
    /// </summary>
    public class InputDevicePreferenceInfo : ReadOnlyCodeItemList<CodeItem<InputDevicePreference>>
    {
        /// <summary>
        /// 全ての利用環境
        /// </summary>
        public CodeItem<InputDevicePreference> Nothing { get; }

        /// <summary>
        /// スマートフォンのみ
        /// </summary>
        public CodeItem<InputDevicePreference> SmartPhone { get; }

        public InputDevicePreferenceInfo() : base(new CodeItem<InputDevicePreference>[] {
                new CodeItem<InputDevicePreference>(0, InputDevicePreference.Nothing, "Nothing", CodeDisplayTextResourceManager.SponsoredSearch_Common_InputDevicePreference_Nothing, CodeDisplayTextResourceManager.SponsoredSearch_Common_InputDevicePreference_Nothing_Custom, 0, false, false, false),
                new CodeItem<InputDevicePreference>(0, InputDevicePreference.SmartPhone, "SmartPhone", CodeDisplayTextResourceManager.SponsoredSearch_Common_InputDevicePreference_SmartPhone, CodeDisplayTextResourceManager.SponsoredSearch_Common_InputDevicePreference_SmartPhone_Custom, 0, false, false, false),
        })
        {

            // Nothing is read from index 0 and SmartPhone from index 1, following the array
            // written in the base call.
            this.Nothing = base[0];
            this.SmartPhone = base[1];
        }

        public CodeItem<InputDevicePreference> this[InputDevicePreference code]
        {
            get
            {
                // Returns the cached entries. Any value other than Nothing or SmartPhone falls
                // through to default and throws ArgumentOutOfRangeException with the value
                // attached.
                switch (code)
                {
                case InputDevicePreference.Nothing: return this.Nothing;
                case InputDevicePreference.SmartPhone: return this.SmartPhone;
                default:
                    throw new ArgumentOutOfRangeException(nameof(code), code, null);
                }
            }
        }
    }
}
