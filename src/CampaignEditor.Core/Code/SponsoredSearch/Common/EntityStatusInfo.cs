/*
 * Supplies the five entity status entries: Normal, Edited, PreUpload, Error and Invalid, in that
 * array order. Each is built from its name string and two CodeDisplayTextResourceManager texts.
 * The constructor hands them to the ReadOnlyCodeItemList base and then stores each in a property
 * by position. The enum indexer returns the stored entry for a status, so property and indexer
 * lookups yield the same object.
 */
using System;

namespace CampaignEditor.Code.SponsoredSearch.Common
{
    /// <summary>
    /// 広告要素ステータス
    /// </summary>
    public class EntityStatusInfo : ReadOnlyCodeItemList<CodeItem<EntityStatus>>
    {
        /// <summary>
        /// 正常
        /// </summary>
        public CodeItem<EntityStatus> Normal { get; }

        /// <summary>
        /// 編集済み
        /// </summary>
        public CodeItem<EntityStatus> Edited { get; }

        /// <summary>
        /// プレアップロード
        /// プレアップでは広告ディストリビューターに同期されていhないが 何かしらのエラーが出ている場合も含まれます
        /// </summary>
        public CodeItem<EntityStatus> PreUpload { get; }

        /// <summary>
        /// エラー
        /// </summary>
        public CodeItem<EntityStatus> Error { get; }

        /// <summary>
        /// 不正
        /// </summary>
        public CodeItem<EntityStatus> Invalid { get; }

        /// <summary>
        /// All five items pass 0 for the numeric arguments and false for the three flags; only
        /// value, name and texts vary.
        /// </summary>
        public EntityStatusInfo() : base(new CodeItem<EntityStatus>[] {
                new CodeItem<EntityStatus>(0, EntityStatus.Normal, "Normal", CodeDisplayTextResourceManager.SponsoredSearch_Common_EntityStatus_Normal, CodeDisplayTextResourceManager.SponsoredSearch_Common_EntityStatus_Normal_Custom, 0, false, false, false),
                new CodeItem<EntityStatus>(0, EntityStatus.Edited, "Edited", CodeDisplayTextResourceManager.SponsoredSearch_Common_EntityStatus_Edited, CodeDisplayTextResourceManager.SponsoredSearch_Common_EntityStatus_Edited_Custom, 0, false, false, false),
                new CodeItem<EntityStatus>(0, EntityStatus.PreUpload, "PreUpload", CodeDisplayTextResourceManager.SponsoredSearch_Common_EntityStatus_PreUpload, CodeDisplayTextResourceManager.SponsoredSearch_Common_EntityStatus_PreUpload_Custom, 0, false, false, false),
                new CodeItem<EntityStatus>(0, EntityStatus.Error, "Error", CodeDisplayTextResourceManager.SponsoredSearch_Common_EntityStatus_Error, CodeDisplayTextResourceManager.SponsoredSearch_Common_EntityStatus_Error_Custom, 0, false, false, false),
                new CodeItem<EntityStatus>(0, EntityStatus.Invalid, "Invalid", CodeDisplayTextResourceManager.SponsoredSearch_Common_EntityStatus_Invalid, CodeDisplayTextResourceManager.SponsoredSearch_Common_EntityStatus_Invalid_Custom, 0, false, false, false),
        })
        {

            // Indexes 0 to 4 follow the array. For example, PreUpload is third in the array and is
            // read with base[2].
            this.Normal = base[0];
            this.Edited = base[1];
            this.PreUpload = base[2];
            this.Error = base[3];
            this.Invalid = base[4];
        }

        public CodeItem<EntityStatus> this[EntityStatus code]
        {
            get
            {
                // Cases are ordered alphabetically rather than by array position; since matching
                // is by exact value, the order does not change the result.
                switch (code)
                {
                case EntityStatus.Edited: return this.Edited;
                case EntityStatus.Error: return this.Error;
                case EntityStatus.Invalid: return this.Invalid;
                case EntityStatus.Normal: return this.Normal;
                case EntityStatus.PreUpload: return this.PreUpload;
                // A status outside the five cases, such as an unlisted int cast to EntityStatus,
                // throws ArgumentOutOfRangeException with that value.
                default:
                    throw new ArgumentOutOfRangeException(nameof(code), code, null);
                }
            }
        }
    }
}
