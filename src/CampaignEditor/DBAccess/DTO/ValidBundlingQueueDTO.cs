/*
 * Describes one queued validation request for an entity type and account, and lets a queue fold a
 * compatible new request into an existing one. Merge checks nothing itself, so CanMerge is the
 * gate that decides compatibility. Merge unions targets, column names and ID field indices into
 * this instance's lists without duplicates, keeping the existing order and appending new items.
 * The list fields and validTaskParam start null and must be set before either method runs.
 */
using System.Collections.Generic;

namespace CampaignEditor.DBAccess.DTO
{
    public class ValidBundlingQueueDTO
    {
        /// <summary>
        /// エンティティ種別
        /// </summary>
        public ComponentType componentType;

        /// <summary>
        /// アカウントID
        /// </summary>
        public long accountId;

        /// <summary>
        /// 検証対象リスト
        /// </summary>
        public List<ValidTargetDTO> validTargetList;

        /// <summary>
        /// 検証処理に関するパラメータ
        /// </summary>
        public ValidTaskParamDTO validTaskParam;

        /// <summary>
        /// このパラメータの検証内容を既存の検証リストに合流可能か
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public bool CanMerge(ValidBundlingQueueDTO param)
        {
            // 違うエンティティ種別か
            if (this.componentType != param.componentType)
            {
                return false;
            }

            // 違うアカウント（想定外のデータ）か
            if (this.accountId != param.accountId)
            {
                return false;
            }

            // 違うコントロールに対しての依頼か
            if (this.validTaskParam.ucControl != param.validTaskParam.ucControl)
            {
                return false;
            }

            // ステータス以外に差があるエンティティが1件でもあればNG
            foreach (ValidTargetDTO paramTarget in param.validTargetList)
            {
                // Returns false at the first pair where an existing target's IsOnlyEditTypeDiff
                // holds against an incoming one. An empty incoming list passes this step, so the
                // result is true.
                if (this.validTargetList.Exists(my =>
                    my.IsOnlyEditTypeDiff(paramTarget)))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// パラメータの検証処理を既存の検証処理リストにマージする
        /// </summary>
        /// <param name="param"></param>
        public void Merge(ValidBundlingQueueDTO param)
        {
            // 検証対象リスト
            foreach (ValidTargetDTO paramTarget in param.validTargetList)
            {
                // Sameness is judged by IsSame. When a match exists, the target already held is
                // kept and the incoming one is dropped.
                if (!this.validTargetList.Exists(myTarget => paramTarget.IsSame(myTarget)))
                {
                    this.validTargetList.Add(paramTarget);
                }
            }

            // 列名
            foreach (string paramColName in param.validTaskParam.colName)
            {
                // Order-preserving union: existing {"A","B"} merged with incoming {"B","C"} gives
                // {"A","B","C"}.
                if (!this.validTaskParam.colName.Exists(myCol => paramColName == myCol))
                {
                    this.validTaskParam.colName.Add(paramColName);
                }
            }

            // IDのフィールド番号
            foreach (int paramIdListIdx in param.validTaskParam.idListIdx)
            {
                // The same union rule as for column names, applied to the ID field indices.
                if (!this.validTaskParam.idListIdx.Exists(myIdx => paramIdListIdx == myIdx))
                {
                    this.validTaskParam.idListIdx.Add(paramIdListIdx);
                }
            }
        }
    }
}
