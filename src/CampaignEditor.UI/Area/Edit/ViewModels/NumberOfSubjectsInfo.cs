/*
 * Holds the data behind one dependent-count link: the entity type, the count text, whether the
 * link counts campaigns, and a command. The link is enabled whenever Count differs from the empty
 * string. Its label is chosen from IsCampaignSearchButton and EntityType. Clicking it hands
 * EntityType and IsCampaignSearchButton to Editor.DoRelationSearch.
 */
using System.ComponentModel;
using static CampaignEditor.ApplicationService;
using CampaignEditor.Models.Entities;
using CampaignEditor.Models.Messages;
using CampaignEditor.Models.Messages.SponsoredSearch;
using CampaignEditor.SponsoredSearch;
using GalaSoft.MvvmLight.Command;

namespace CampaignEditor.UI.Area.Edit.ViewModels
{
    /// <summary>
    /// 依存AdGroup／Campaign件数表示、エンティティテイプ、件数、ボタン有効チェック、ボタン文言を持つViewModel
    /// </summary>
    public class NumberOfSubjectsInfo
    {
        public NumberOfSubjectsInfo()
        {
            // The command is created once here and is read-only afterwards, so a bound control
            // keeps the same command instance.
            DoRelationSearchCommand = new RelayCommand(DoRelationSearch);
        }
        public EntityType EntityType { get; set; }

        /// <summary>
        /// Kept as display text; only string.Empty disables the button, so a null Count still
        /// counts as enabled.
        /// </summary>
        public string Count { get; set; }

        /// <summary>
        /// ボタンの有効制御 true：有効、false：無効
        /// </summary>
        public bool IsEnabledSearchButton => Count != string.Empty;

        /// <summary>
        /// ボタンの文言制御 true：キャンペーン数、false：広告グループ数 or  キーワード数
        /// </summary>
        public bool IsCampaignSearchButton { get; set; }

        /// <summary>
        /// ボタンの文言制御 true：キャンペーン数、false：広告グループ数
        /// </summary>
        public string Content
        {
            get
            {
                // Campaign counts always get the campaign label, whatever EntityType is.
                if (IsCampaignSearchButton)
                {
                    return Message.Content_Label_NumberOfCampaigns;
                }
                
                // Example: with IsCampaignSearchButton false and EntityType AccountShared, the
                // label is the keyword count; any other entity type gets the ad group count.
                if (!IsCampaignSearchButton)
                {
                    //アカウント共有リストの場合「キーワード」以下の場合
                    if (EntityType == EntityTypeCollection.Instance.AccountShared)
                    {
                        return Message.Content_Label_NumberOfKeywords;
                    }
                    //キャンペーン以外の場合 => 広告グループ
                    return Message.Content_Label_NumberOfAdGroups;     
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// リンククリック時に検索ジャンプするコマンド
        /// </summary>
        public RelayCommand DoRelationSearchCommand { get;}

        private void DoRelationSearch()
        {
            // Editor comes from the static ApplicationService import. The current EntityType and
            // flag are read at click time, not when the command is created.
            Editor.DoRelationSearch(EntityType, IsCampaignSearchButton);
        }
    }
}
