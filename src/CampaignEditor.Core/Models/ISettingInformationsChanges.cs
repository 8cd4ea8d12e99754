using System.Collections.Generic;

namespace CampaignEditor.Models
{
    /// <summary>
    /// サイズ情報を設定ファイルに登録、取得
    /// </summary>
    public interface ISettingInformationsChanges
    {
        /// <summary>
        /// 設定ファイルに登録しているサイズ情報
        /// </summary>
        Dictionary<string, string> Settings { get; }

        /// <summary>
        /// サイズ情報の取得の有無
        /// </summary>
        bool IsGet { get; }
    }
}
