/*
 * Holds the four edit page entries, Standard, ParentCampaign, ParentAdGroup and Relation, in that
 * order. Each pairs the enum value with a name string and two CodeDisplayTextResourceManager
 * texts. The constructor passes them to the ReadOnlyCodeItemList base and keeps each in a
 * property. The typed indexer returns the entry cached for a given page value.
 */
using System;

namespace CampaignEditor.Code.SponsoredSearch.Common
{
    /// <summary>
    /// 編集画面
    /// </summary>
    public class EditPageInfo : ReadOnlyCodeItemList<CodeItem<EditPage>>
    {
        /// <summary>
        /// 標準
        /// </summary>
        public CodeItem<EditPage> Standard { get; }

        /// <summary>
        /// 親キャンペーン
        /// </summary>
        public CodeItem<EditPage> ParentCampaign { get; }

        /// <summary>
        /// 親広告グループ
        /// </summary>
        public CodeItem<EditPage> ParentAdGroup { get; }

        /// <summary>
        /// 広告グループレベルの除外キーワード 親のレベルでもう一つの種類を追加する
        /// </summary>
        public CodeItem<EditPage> Relation { get; }

        /// <summary>
        /// All four items pass 0 as the sixth argument and false for the last three, so only value,
        /// name and texts set them apart.
        /// </summary>
        public EditPageInfo() : base(new CodeItem<EditPage>[] {
                new CodeItem<EditPage>(0, EditPage.Standard, "Standard", CodeDisplayTextResourceManager.SponsoredSearch_Common_EditPage_Standard, CodeDisplayTextResourceManager.SponsoredSearch_Common_EditPage_Standard_Custom, 0, false, false, false),
                new CodeItem<EditPage>(0, EditPage.ParentCampaign, "ParentCampaign", CodeDisplayTextResourceManager.SponsoredSearch_Common_EditPage_ParentCampaign, CodeDisplayTextResourceManager.SponsoredSearch_Common_EditPage_ParentCampaign_Custom, 0, false, false, false),
                new CodeItem<EditPage>(0, EditPage.ParentAdGroup, "ParentAdGroup", CodeDisplayTextResourceManager.SponsoredSearch_Common_EditPage_ParentAdGroup, CodeDisplayTextResourceManager.SponsoredSearch_Common_EditPage_ParentAdGroup_Custom, 0, false, false, false),
                new CodeItem<EditPage>(0, EditPage.Relation, "Relation", CodeDisplayTextResourceManager.SponsoredSearch_Common_EditPage_Relation, CodeDisplayTextResourceManager.SponsoredSearch_Common_EditPage_Relation_Custom, 0, false, false, false),
        })
        {

            // Indexes 0 to 3 follow the array above. For example, base[3] is the Relation item
            // because it is written fourth.
            this.Standard = base[0];
            this.ParentCampaign = base[1];
            this.ParentAdGroup = base[2];
            this.Relation = base[3];
        }

        public CodeItem<EditPage> this[EditPage code]
        {
            get
            {
                switch (code)
                {
                // Cases follow the array order and return the cached instances, so repeated
                // lookups give the same object.
                case EditPage.Standard: return this.Standard;
                case EditPage.ParentCampaign: return this.ParentCampaign;
                case EditPage.ParentAdGroup: return this.ParentAdGroup;
                case EditPage.Relation: return this.Relation;
                // A value outside the four pages reaches this branch and throws
                // ArgumentOutOfRangeException carrying it.
                default:
                    throw new ArgumentOutOfRangeException(nameof(code), code, null);
                }
            }
        }
    }
}
