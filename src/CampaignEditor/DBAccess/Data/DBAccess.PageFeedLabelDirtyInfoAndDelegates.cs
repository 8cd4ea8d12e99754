/*
 * Holds the per-row state that grid pastes fill in for page feed associations and labels, plus the
 * delegate types and event argument class used when background validation finishes. Each paste
 * class pairs boolean flags with public object fields. SetPastedColumns derives the flags from the
 * list of pasted column keys, while the Src_ fields are left for other code to fill, since nothing
 * here writes them. ValidatedEventArgs is built once with an account ID and a component type and
 * exposes both read-only, so handlers of ValidatedEventHander see values that cannot change after
 * the event is raised.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.LanlaDor.Common;
using Yahoo.CampaignEditor.StyleCheck;

namespace CampaignEditor.DBAccess.Data
{
    public partial class DBAccess : SSDbConnection
    {
        #region 本体(サマライズしたもの)

        #region ペースト時のダーティ情報

        /// <summary>
        /// ペースト時のダーティ情報
        /// </summary>
        public class PasteDirtyInfoForPageFeedAssociations
        {
            /// <summary>
            /// All flags start false because bool fields default to false, and they stay false
            /// until SetPastedColumns runs. That method sets every flag on each call, so a flag can
            /// go from true back to false.
            /// </summary>
            public bool IsPasted_campaignName;
            public bool IsPasted_adGroupName;
            public bool IsPasted_excluded;
            public bool IsPasted_userStatus;
            public bool IsPasted_maxCpc;
            public bool IsPasted_operand1;
            public bool IsPasted_argument1;
            public bool IsPasted_operand2;
            public bool IsPasted_argument2;
            public bool IsPasted_operand3;
            public bool IsPasted_argument3;
            /// <summary>
            /// The Src_ values are untyped object fields, so null, DBNull or a boxed value of any
            /// type can be stored. Campaign and ad group sources are held as IDs, while the
            /// matching flags above refer to names.
            /// </summary>
            public object Src_campaignId;
            public object Src_adGroupId;
            public object Src_excluded;
            public object Src_userStatus;
            public object Src_maxCpc;
            public object Src_operand1;
            public object Src_argument1;
            public object Src_operand2;
            public object Src_argument2;
            public object Src_operand3;
            public object Src_argument3;
            /// <summary>
            /// 列情報更新
            /// </summary>
            /// <param name="colList"></param>
            public void SetPastedColumns(List<string> colList)
            {
                // Each flag records whether that column was part of the pasted range. Matching is
                // exact and case-sensitive on the column key.
                IsPasted_campaignName = colList.Contains("campaignName");
                // For example, colList { "adGroupName", "maxCpc" } leaves IsPasted_adGroupName and
                // IsPasted_maxCpc true and the other nine flags false. An empty list clears all
                // eleven.
                IsPasted_adGroupName = colList.Contains("adGroupName");
                IsPasted_excluded = colList.Contains("excluded");
                IsPasted_userStatus = colList.Contains("userStatus");
                IsPasted_maxCpc = colList.Contains("maxCpc");
                IsPasted_operand1 = colList.Contains("operand1");
                IsPasted_argument1 = colList.Contains("argument1");
                IsPasted_operand2 = colList.Contains("operand2");
                IsPasted_argument2 = colList.Contains("argument2");
                IsPasted_operand3 = colList.Contains("operand3");
                IsPasted_argument3 = colList.Contains("argument3");
            }
        }

        /// <summary>
        /// ペースト時のダーティ情報
        /// </summary>
        public class PasteDirtyInfoForLabel
        {
            /// <summary>
            /// The three label flags follow the same rule as the page feed flags: false by default
            /// and rewritten as a group by SetPastedColumns.
            /// </summary>
            public bool IsPasted_labelName;
            public bool IsPasted_labelColor;
            public bool IsPasted_labelDescription;
            /// <summary>
            /// SetPastedColumns never touches these three fields, so values written by other code
            /// survive a later call to it.
            /// </summary>
            public object Src_labelName;
            public object Src_labelColor;
            public object Src_labelDescription;
            /// <summary>
            /// 列情報更新
            /// </summary>
            /// <param name="colList"></param>
            public void SetPastedColumns(List<string> colList)
            {
                // Columns not present in colList are reset to false, so this call fully replaces
                // any earlier paste state.
                IsPasted_labelName = colList.Contains("labelName");
                IsPasted_labelColor = colList.Contains("labelColor");
                IsPasted_labelDescription = colList.Contains("labelDescription");
            }
        }

        #endregion ペースト時のダーティ情報

        #region オペレーション

        #region 検証処理

        /// <summary>
        /// （バックグラウンド）検証結果の最新化
        /// </summary>
        /// <param name="showErrorTabIfExistsErr">エラー発生時にエラータブを表示するフラグ</param>
        /// <param name="needRefreshTree"> ツリービューを更新するフラグ</param>
        public delegate void RefreshValidResultDlgt(bool showErrorTabIfExistsErr = false, bool needRefreshTree = true);

        /// <summary>
        /// 検証完了イベントハンドラー
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public delegate void ValidatedEventHander(object sender, ValidatedEventArgs e);


        /// <summary>
        /// 検証完了イベントのイベント引数
        /// </summary>
        public sealed class ValidatedEventArgs : EventArgs
        {
            /// <summary>
            /// Both fields are readonly and set only in the constructor, so an instance always
            /// reports the values it was created with.
            /// </summary>
            private readonly long accountId;
            private readonly ComponentType componentType;

            /// <summary>
            /// 検証完了イベントのイベントクラス
            /// </summary>
            /// <param name="accountId">アカウントID</param>
            /// <param name="componentType">コンポーネントタイプ</param>
            public ValidatedEventArgs(long accountId, ComponentType componentType)
            {
                // No check is made on either argument. A zero or negative accountId, or any
                // ComponentType value, is stored as given.
                this.accountId = accountId;
                this.componentType = componentType;
            }

            /// <summary>アカウントID</summary>
            public long AccountId
            {
                // The property returns the stored field and has no setter, so a handler cannot
                // change the account ID seen by later handlers.
                get { return accountId; }
            }

            /// <summary>コンポーネントタイプ</summary>
            public ComponentType ComponentType
            {
                // Like AccountId, this has only a getter, so every handler reads the same
                // component type.
                get { return this.componentType; }
            }
        }

        #endregion 検証処理

        #endregion オペレーション

        #endregion 本体(サマライズしたもの)

    }
}
