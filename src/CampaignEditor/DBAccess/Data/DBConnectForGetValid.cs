/*
 * Runs consistency checks on one account's data in a SQLite database, with one public method for
 * each entity or relation kind. The constructor settles three values and stores them: one open
 * connection, one live transaction and the account ID. It takes the caller's connection and
 * transaction where they are usable and creates them where they are not. Every working Validate
 * method builds a new check object from those three values and hands it the list of ValidTargetDTO
 * items. A method returns true only when the check ran without throwing, and false after an
 * exception is logged, so callers learn pass or fail but not the cause. Three methods do no check
 * at all and return true at once.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.Validation.CheckLogic;

namespace CampaignEditor.DBAccess.Data
{
    /// <summary>
    /// 整合性チェック専用データアクセスクラス
    /// </summary>
    class DBConnectForGetValid : SSDbConnection
    {
        // 親クラスと共通コネクションを利用して接続する
        private SQLiteConnection validateConn;
        // 親クラスと共通トランザクションを利用して接続する
        private SQLiteTransaction validateTrans;

        /// <summary>
        /// Set once at the end of the constructor and then passed unchanged to every check object,
        /// so the 0 initializer is never what a check receives.
        /// </summary>
        private long accountId = 0;

        /// <summary>
        /// 引数付きコンストラクタ
        /// </summary>
        /// <param name="conn">別クラスで生成された接続中のコネクション</param>
        /// <param name="trans">別クラスで生成された接続中のトランザクション</param>
        /// <param name="accountId">アカウントID</param>
        public DBConnectForGetValid(SQLiteConnection conn, SQLiteTransaction trans, long accountId)
        {
            this.validateConn = conn;
            // Only null causes a new connection; a non-null connection is reused even when closed,
            // and the state test below opens it rather than replacing it.
            if (this.validateConn == null)
            {
                // The accountId argument is used here, not the field, because the field is not
                // assigned until the last line of the constructor.
                this.validateConn = CreateConnection(accountId);
            }
            // A passed connection may be closed; it is opened here so that every check class can
            // run at once.
            if (this.validateConn.State != System.Data.ConnectionState.Open)
            {
                this.validateConn.Open();
            }
            // A live transaction is kept as passed; nothing checks that it was begun on
            // validateConn, so a caller that passes both should pass a matching pair.
            this.validateTrans = trans;
            // A missing transaction, or one that has already finished and has a null Connection,
            // is replaced by a new one on validateConn.
            if (this.validateTrans == null || this.validateTrans.Connection == null)
            {
                // validateConn is used here, so a connection created above is covered too.
                this.validateTrans = this.validateConn.BeginTransaction();
            }

            // From here on the connection, transaction and account ID stay fixed for the object's
            // life, since no method in the class reassigns them.
            this.accountId = accountId;
        }
        #region アカウント内態チェック
        /// <summary>
        /// AccountEntity エンティティチェック
        /// </summary>
        public bool ValidateAccountEntity()
        {
            // No account-level check is done; this always returns true.
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                Logger.Log.Error("ValidateAccountEntityで例外が発生しました", ex);
                return false;
            }
        }
        /// <summary>
        /// CampaignEntity エンティティチェック
        /// </summary>
        public bool ValidateCampaignEntity(List<ValidTargetDTO> idList)
        {
            try
            {
                // Each Validate method builds a fresh check object on the shared connection and
                // transaction, and turns any exception into false after logging it.
                CampaignEntitiesCheck campaignCheck = new CampaignEntitiesCheck(validateConn, validateTrans, accountId);
                // A null or empty idList is passed on unchanged; how it is treated is decided
                // inside CampaignEntitiesCheck, not here.
                campaignCheck.StartEntityValidationCheck(idList);
            }
            catch (Exception ex)
            {
                // The exception is logged together with its message and then swallowed; nothing
                // here rolls back or ends the shared transaction, which stays as it is for the
                // caller.
                Logger.Log.Error("ValidateCampaignEntityで例外が発生しました。", ex);
                return false;
            }
            // Reached only when StartEntityValidationCheck returns normally; the method has no
            // other way to report a finding, so true carries no detail.
            return true;
        }
        /// <summary>
        /// TargetEntity エンティティチェック
        /// </summary>
        public bool ValidateCampaignTargetEntity(List<ValidTargetDTO> idList)
        {
            try
            {
                // Campaign target entities are not checked here; this always returns true.
                return true;
            }
            catch (Exception ex)
            {
                Logger.Log.Error("ValidateCampaignTargetEntityで例外が発生しました。", ex);
                return false;
            }
        }
        /// <summary>
        /// 配信ターゲットエンティティチェック
        /// 対象0件は本来あり得ないので、走らせていない
        /// </summary>
        public bool ValidateCampaignTargetLocationEntity(List<ValidTargetDTO> idList)
        {
            try
            {
                CampaignTargetEntitiesLocationCheck campaignTargetLocationCheck = new CampaignTargetEntitiesLocationCheck(validateConn, validateTrans, accountId);
                // Successive Validate calls on one instance all run inside the same transaction,
                // so each later check works on the same uncommitted state as the earlier ones.
                campaignTargetLocationCheck.StartEntityValidationCheck(idList);
            }
            catch (Exception ex)
            {
                Logger.Log.Error("ValidateCampaignTargetLocationEntityで例外が発生しました。", ex);
                return false;
            }
            return true;
        }
        /// <summary>
        /// CampaignTargetSchedule エンティティチェック
        /// </summary>
        public bool ValidateCampaignTargetScheduleEntity(List<ValidTargetDTO> idList)
        {
            try
            {
                // This is the check reached after schedule edits in DBConnectForEditRows, with
                // ComponentType.CAMPAIGN_TARGET_SCHDULE.
                CampaignTargetEntitiesScheduleCheck campaignTargetScheduleCheck = new CampaignTargetEntitiesScheduleCheck(validateConn, validateTrans, accountId);
                campaignTargetScheduleCheck.StartEntityValidationCheck(idList);
            }
            catch (Exception ex)
            {
                // Each log message names its own method, so a logged failure can be traced to the
                // entity kind; every catch block in the class has this same form.
                Logger.Log.Error("ValidateCampaignTargetScheduleEntityで例外が発生しました。", ex);
                return false;
            }
            return true;
        }
        /// <summary>
        /// AdGroupEntity エンティティチェック
        /// </summary>
        public bool ValidateAdGroupEntity(List<ValidTargetDTO> idList)
        {
            try
            {
                // A new check object is built on every call and dropped afterwards; no check
                // object is kept in a field or reused between calls.
                AdGroupEntitiesCheck adGroupCheck = new AdGroupEntitiesCheck(validateConn, validateTrans, accountId);
                adGroupCheck.StartEntityValidationCheck(idList);
            }
            catch (Exception ex)
            {
                Logger.Log.Error("ValidateAdGroupEntityで例外が発生しました。", ex);
                return false;
            }
            return true;
        }
        /// <summary>
        /// AdGroupAdEntity エンティティチェック
        /// </summary>
        public bool ValidateAdGroupAdEntity(List<ValidTargetDTO> idList)
        {
            try
            {
                AdGroupAdEntitiesCheck adGroupAdCheck = new AdGroupAdEntitiesCheck(validateConn, validateTrans, accountId);
                // Ads are checked apart from their ad groups, and nothing here enforces an order
                // between the two methods, so the caller decides which runs first.
                adGroupAdCheck.StartEntityValidationCheck(idList);
            }
            catch (Exception ex)
            {
                Logger.Log.Error("ValidateAdGroupAdEntityで例外が発生しました。", ex);
                return false;
            }
            return true;
        }
        /// <summary>
        /// キーワードエンティティチェック
        /// </summary>
        public bool ValidateKeywordEntity(List<ValidTargetDTO> idList)
        {
            try
            {
                // Keywords go through AdGroupCriterionEntitiesCheck, whose name differs from this
                // method's, so tracing the keyword check means following that class.
                AdGroupCriterionEntitiesCheck keywordCheck = new AdGroupCriterionEntitiesCheck(validateConn, validateTrans, accountId);
                keywordCheck.StartEntityValidationCheck(idList);
            }
            catch (Exception ex)
            {
                Logger.Log.Error("ValidateKeywordEntityで例外が発生しました。", ex);
                return false;
            }
            return true;
        }
        /// <summary>
        /// キャンペーンにかかる除外キーワードエンティティチェック
        /// </summary>
        public bool ValidateNegativeKeywordCampaignEntity(List<ValidTargetDTO> idList)
        {
            try
            {
                // The campaign and ad-group negative keyword checks use the same class with the
                // same arguments; idList alone decides which rows are checked.
                NegativeCriterionEntitiesCheck negativeKeywordCheck = new NegativeCriterionEntitiesCheck(validateConn, validateTrans, accountId);
                negativeKeywordCheck.StartEntityValidationCheck(idList);
            }
            catch (Exception ex)
            {
                Logger.Log.Error("ValidateNegativeKeywordCampaignEntityで例外が発生しました。", ex);
                return false;
            }
            return true;
        }
        /// <summary>
        /// 広告グループにかかる除外キーワードエンティティチェック
        /// </summary>
        public bool ValidateNegativeKeywordAdGroupEntity(List<ValidTargetDTO> idList)
        {
            try
            {
                // Only the log text tells a failure here apart from one in
                // ValidateNegativeKeywordCampaignEntity, as the object built and the call made are
                // the same.
                NegativeCriterionEntitiesCheck negativeKeywordCheck = new NegativeCriterionEntitiesCheck(validateConn, validateTrans, accountId);
                negativeKeywordCheck.StartEntityValidationCheck(idList);
            }
            catch (Exception ex)
            {
                Logger.Log.Error("ValidateNegativeKeywordAdGroupEntityで例外が発生しました。", ex);
                return false;
            }
            return true;
        }
        /// <summary>
        /// 広告表示オプション：電話エンティティチェック
        /// </summary>
        public bool ValidateFeedItemPhoneNumberEntity(List<ValidTargetDTO> idList)
        {
            try
            {
                // The four ad option item checks (phone, quick link, callout, structured snippet)
                // each have their own class, unlike the relation checks further down, which share
                // one class.
                FeedItemEntitiesPhoneNumberCheck feedItemPhoneNumberCheck = new FeedItemEntitiesPhoneNumberCheck(validateConn, validateTrans, accountId);
                feedItemPhoneNumberCheck.StartEntityValidationCheck(idList);
            }
            catch (Exception ex)
            {
                Logger.Log.Error("ValidateFeedItemPhoneNumberEntityで例外が発生しました。", ex);
                return false;
            }
            return true;
        }
        /// <summary>
        /// 広告表示オプション：クイック リンクエンティティチェック
        /// </summary>
        public bool ValidateFeedItemQuickLinkEntity(List<ValidTargetDTO> idList)
        {
            try
            {
                FeedItemEntitiesQuickLinkCheck feedItemQuickLinkCheck = new FeedItemEntitiesQuickLinkCheck(validateConn, validateTrans, accountId);
                feedItemQuickLinkCheck.StartEntityValidationCheck(idList);
            }
            catch (Exception ex)
            {
                Logger.Log.Error("ValidateFeedItemQuickLinkEntityで例外が発生しました。", ex);
                return false;
            }
            return true;
        }
        /// <summary>
        /// 広告表示オプション：コールアウトエンティティチェック
        /// </summary>
        public bool ValidateFeedItemCalloutTextEntity(List<ValidTargetDTO> idList)
        {
            try
            {
                FeedItemEntitiesCalloutTextCheck feedItemCalloutTextCheck = new FeedItemEntitiesCalloutTextCheck(validateConn, validateTrans, accountId);
                feedItemCalloutTextCheck.StartEntityValidationCheck(idList);
            }
            catch (Exception ex)
            {
                Logger.Log.Error("ValidateFeedItemCalloutTextEntityで例外が発生しました。", ex);
                return false;
            }
            return true;
        }
        /// <summary>
        /// 広告表示オプション：構造化スニペットエンティティチェック
        /// </summary>
        public bool ValidateFeedItemStructuredSnippetEntity(List<ValidTargetDTO> idList)
        {
            try
            {
                FeedItemEntitiesStructuredSnippetCheck feedItemStructuredSnippetCheck = new FeedItemEntitiesStructuredSnippetCheck(validateConn, validateTrans, accountId);
                feedItemStructuredSnippetCheck.StartEntityValidationCheck(idList);
            }
            catch (Exception ex)
            {
                Logger.Log.Error("ValidateFeedItemStructuredSnippetEntityで例外が発生しました。", ex);
                return false;
            }
            return true;
        }
        /// <summary>
        /// アカウント、キャンペーン広告表示オプション〔電話〕関連付けチェック
        /// </summary>
        public bool ValidateAdOptionPhoneRelEntity(List<ValidTargetDTO> idList)
        {
            try
            {
                // One feed relation check class serves all four ad option kinds; the ComponentType
                // passed in picks which relation is checked.
                FeedEntitiesCheck feedItemRelatePhoneNumberCheck = new FeedEntitiesCheck(validateConn, validateTrans, accountId, ComponentType.FEEDITEM_RELATION_PHONE);
                feedItemRelatePhoneNumberCheck.StartEntityValidationCheck(idList);
            }
            catch (Exception ex)
            {
                Logger.Log.Error("ValidateAdOptionPhoneRelEntityで例外が発生しました。", ex);
                return false;
            }
            return true;
        }
        /// <summary>
        /// アカウント、キャンペーン広告表示オプション〔クイック リンク〕関連付けチェック
        /// </summary>
        public bool ValidateAdOptionQuickLinkRelEntity(List<ValidTargetDTO> idList)
        {
            try
            {
                // Passing ComponentType.FEEDITEM_RELATION_QUICKLINK is the only difference from
                // the phone relation method above.
                FeedEntitiesCheck feedItemRelatequickLinkCheck = new FeedEntitiesCheck(validateConn, validateTrans, accountId, ComponentType.FEEDITEM_RELATION_QUICKLINK);
                feedItemRelatequickLinkCheck.StartEntityValidationCheck(idList);
            }
            catch (Exception ex)
            {
                Logger.Log.Error("ValidateAdOptionQuickLinkRelEntityで例外が発生しました。", ex);
                return false;
            }
            return true;
        }
        /// <summary>
        /// アカウント、キャンペーン広告表示オプション〔コールアウト〕関連付けチェック
        /// </summary>
        public bool ValidateAdOptionCalloutTextRelEntity(List<ValidTargetDTO> idList)
        {
            try
            {
                FeedEntitiesCheck feedItemRelateCalloutTextCheck = new FeedEntitiesCheck(validateConn, validateTrans, accountId, ComponentType.FEEDITEM_RELATION_CALLOUTTEXT);
                feedItemRelateCalloutTextCheck.StartEntityValidationCheck(idList);
            }
            catch (Exception ex)
            {
                Logger.Log.Error("ValidateAdOptionCalloutTextRelEntityで例外が発生しました。", ex);
                return false;
            }
            return true;
        }
        /// <summary>
        /// アカウント、キャンペーン広告表示オプション〔構造化スニペット〕関連付けチェック
        /// </summary>
        public bool ValidateAdOptionStructuredSnippetRelEntity(List<ValidTargetDTO> idList)
        {
            try
            {
                // Each relation method creates its own FeedEntitiesCheck, so the ComponentType set
                // for one call cannot carry over into the next.
                FeedEntitiesCheck feedItemRelateStrudturedSnippetCheck = new FeedEntitiesCheck(validateConn, validateTrans, accountId, ComponentType.FEEDITEM_RELATION_STRUCTURED_SNIPPET);
                feedItemRelateStrudturedSnippetCheck.StartEntityValidationCheck(idList);
            }
            catch (Exception ex)
            {
                Logger.Log.Error("ValidateAdOptionStructuredSnippetRelEntityで例外が発生しました。", ex);
                return false;
            }
            return true;
        }
        /// <summary>
        /// リターゲティングリスト＞リスト エンティティチェック
        /// </summary>
        public bool ValidateRetargetingRelation(List<ValidTargetDTO> idList)
        {
            try
            {
                // Associations of retargeting lists are checked by
                // RetargetingListAssociationsCheck, while the lists themselves are checked by
                // ValidateRetargetingListEntity below; the two are independent calls.
                RetargetingListAssociationsCheck retargetingListAssociationCheck = new RetargetingListAssociationsCheck(validateConn, validateTrans, accountId);
                retargetingListAssociationCheck.StartEntityValidationCheck(idList);
            }
            catch (Exception ex)
            {
                Logger.Log.Error("ValidateRetargetingRelationで例外が発生しました。", ex);
                return false;
            }
            return true;
        }
        /// <summary>
        /// リターゲティングリスト＞リスト
        /// </summary>
        public bool ValidateRetargetingListEntity(List<ValidTargetDTO> idList)
        {
            try
            {
                RetargetingListEntitiesCheck retargetingListCheck = new RetargetingListEntitiesCheck(validateConn, validateTrans, accountId);
                retargetingListCheck.StartEntityValidationCheck(idList);
            }
            catch (Exception ex)
            {
                Logger.Log.Error("ValidateRetargetingListEntityで例外が発生しました。", ex);
                return false;
            }
            return true;
        }
        /// <summary>
        /// 共有ライブラリ プレースメントリスト
        /// </summary>
        public bool ValidateAccountSharedEntity(List<ValidTargetDTO> idList)
        {
            try
            {
                // The local variable has the same name as its type; the following call is an
                // instance call on that variable.
                AccountSharedEntitiesCheck AccountSharedEntitiesCheck = new AccountSharedEntitiesCheck(this.validateConn, this.validateTrans, this.accountId);
                AccountSharedEntitiesCheck.StartEntityValidationCheck(idList);
            }
            catch (Exception ex)
            {
                Logger.Log.Error("ValidateAccountSharedEntityで例外が発生しました。", ex);
                return false;
            }
            return true;
        }
        /// <summary>
        /// 共有ライブラリ プレースメントリスト＞アイテム
        /// </summary>
        public bool ValidateSharedCriterionEntity(List<ValidTargetDTO> idList)
        {
            try
            {
                // The this. prefix used here and in the methods below names the same fields that
                // the earlier methods use without it, so every check shares one connection,
                // transaction and account.
                SharedCriterionEntitiesCheck SharedCriterionEntitiesCheck = new SharedCriterionEntitiesCheck(this.validateConn, this.validateTrans, this.accountId);
                SharedCriterionEntitiesCheck.StartEntityValidationCheck(idList);
            }
            catch (Exception ex)
            {
                Logger.Log.Error("ValidateSharedCriterionEntityで例外が発生しました。", ex);
                return false;
            }
            return true;
        }
        /// <summary>
        /// キャンペーンに使用される共有セット
        /// </summary>
        public bool ValidateCampaignSharedSetEntity(List<ValidTargetDTO> idList)
        {
            try
            {
                // Shared sets used by campaigns are checked by their own class, apart from the
                // shared entities and shared criteria checked by the two methods above.
                CampaignSharedSetEntitiesCheck CampaignSharedSetEntitiesCheck = new CampaignSharedSetEntitiesCheck(this.validateConn, this.validateTrans, this.accountId);
                CampaignSharedSetEntitiesCheck.StartEntityValidationCheck(idList);
            }
            catch (Exception ex)
            {
                Logger.Log.Error("ValidateCampaignSharedSetEntityで例外が発生しました。", ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// アカウント内アカウント情報受け取り
        /// </summary>
        public bool ValidateAllEntity(List<ValidTargetDTO> idList)
        {
            try
            {
                // This check always returns true without reading idList.
                return true;
            }
            catch (Exception ex)
            {
                Logger.Log.Error("ValidateAllEntityで例外が発生しました。", ex);
                return false;
            }
        }
        #endregion
        /// <summary>
        /// Checks page feed entities on the shared connection and transaction; like the other
        /// checks, it returns false only when an exception was caught and logged.
        /// </summary>
        public bool ValidatePageFeedEntity(List<ValidTargetDTO> idList)
        {
            try
            {
                PageFeedEntitiesCheck pageFeedEntitiesCheck = new PageFeedEntitiesCheck(this.validateConn, this.validateTrans, this.accountId);
                pageFeedEntitiesCheck.StartEntityValidationCheck(idList);
            }
            catch (Exception ex)
            {
                Logger.Log.Error("ValidatePageFeedEntityで例外が発生しました。", ex);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Checks page feed associations, kept apart from ValidatePageFeedEntity; both take a
        /// ValidTargetDTO list, so the caller chooses which list goes to each.
        /// </summary>
        public bool ValidatePageFeedRelEntity(List<ValidTargetDTO> idList)
        {
            try
            {
                PageFeedAssociationsCheck pageFeedAssociationsCheck = new PageFeedAssociationsCheck(this.validateConn, this.validateTrans, this.accountId);
                pageFeedAssociationsCheck.StartEntityValidationCheck(idList);
            }
            catch (Exception ex)
            {
                Logger.Log.Error("ValidatePageFeedRelEntityで例外が発生しました。", ex);
                return false;
            }
            return true;
        }


        /// <summary>
        /// Checks label entities through LabelEntitiesCheck, using the same build, run, log and
        /// return-false form as the other working checks.
        /// </summary>
        public bool ValidateLabelEntity(List<ValidTargetDTO> idList)
        {
            try
            {
                LabelEntitiesCheck labelEntitiesCheck = new LabelEntitiesCheck(this.validateConn, this.validateTrans, this.accountId);
                // Hands idList to StartEntityValidationCheck with no step of its own before or
                // after, so any rule about labels lives in LabelEntitiesCheck.
                labelEntitiesCheck.StartEntityValidationCheck(idList);
            }
            catch (Exception ex)
            {
                Logger.Log.Error("ValidateLabelEntityで例外が発生しました。", ex);
                return false;
            }
            return true;
        }
    }
}
