/*
 * Settings change record holding a map from EntityType to a double and an IsGet flag that defaults
 * to true when omitted.
 */
using System.Collections.Generic;

namespace CampaignEditor.Models
{
    /// <summary>
    /// イベントで通知する設定情報の変更内容
    /// </summary>
    public class SettingTabSettingInformationsChanges : ISettingInformationsChanges
    {
        public SettingTabSettingInformationsChanges(Dictionary<EntityType, double> customSettings, bool isGet = true)
        {
            // The dictionary is kept by reference, so later edits by the caller show through
            // CustomSettings.
            CustomSettings = customSettings;
            IsGet = isGet;
        }

        public Dictionary<string, string> Settings { get; }

        public bool IsGet { get; }

        public Dictionary<EntityType, double> CustomSettings { get; }
    }
}
