/*
 * Serves campaign-level keyword criteria. Lookups, queries and grouped display values pass through
 * to the repository or editor. Add defaults the create value, and when no keys are given it
 * creates a new empty campaign, with an ad group only if the value does not target the campaign.
 * It then pairs every text with every key and passes the sources and value to the repository.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CampaignEditor.Data.Repositories;
using CampaignEditor.Models.Dto;
using CampaignEditor.Models.Entities;
using CampaignEditor.Models.Values;
using CampaignEditor.SponsoredSearch;

namespace CampaignEditor.Models.Services
{
    public class CampaignCriterionService : TypedEntityServiceBase, ICampaignCriterionService
    {
        public CampaignCriterionService(ICampaignEditor editor, IEntityRepositories repository)
            : base(editor, repository)
        { }

        #region Conponents for IEditGetService

        public IEntity GetDefault()
        {
            return CampaignCriterion.GetDefault();
        }

        public CampaignCriterion FindById(long id)
        {
            return Repository.CampaignCriterion.FindById(id);
        }

        public CampaignCriterion FindByEntityId(long entityId)
        {
            return Repository.CampaignCriterion.FindByEntityId(entityId);
        }
        #endregion

        public CampaignCriterion[] Get(System.Linq.Expressions.Expression<Func<CampaignCriterion, bool>> whereCondition)
        {
            return Repository.CampaignCriterion.Get(whereCondition);
        }

        public CampaignCriterion[] GetAll()
        {
            return Repository.CampaignCriterion.GetAll();
        }

        public GroupedEntity<CampaignCriterion> GetGroupedEntity(IEnumerable<long> rowIds, bool isParent = false)
        {
            return Editor.CallUpdateDisplayValue<CampaignCriterion>(EntityTypeCollection.Instance.CampaignCriterion, Editor.CurrentAccountId, rowIds.ToList(), isParent);
        }

        /// <summary>
        /// キャンペーンキーワードを追加します。
        /// </summary>
        /// <param name="accountId">アカウントID</param>
        /// <param name="keys">キャンペーンID、広告グループIDのリスト
        /// 広告グループレベルではAdGroupCriterion</param>
        /// <param name="texts">キーワード文字列リスト</param>
        public void Add(long accountId, IEnumerable<CampaignCriterionCreateKey> keys, string[] texts, CampaignCriterionCreateValue value)
        {
            // The default must exist before the fallback below, which reads TargetIsCampaign from
            // it.
            if (value == null)
            {
                value = new CampaignCriterionCreateValue();
            }

            // Missing or empty keys mean a target is created here; as on the ad group path, this
            // runs even when texts is empty.
            if (keys == null || !keys.Any())
            {
                keys = CreateCampaignCriterionCreateKey(accountId, value);
            }

            var results = Repository.CampaignCriterion.Add(CreateCampaignCriterionSource(accountId, keys, texts), value);
            // Enumerating to the end makes a lazily produced repository result run through; the
            // element itself is discarded.
            results.LastOrDefault();
        }

        private IEnumerable<CampaignCriterionCreateKey> CreateCampaignCriterionCreateKey(long accountId, CampaignCriterionCreateValue value)
        {
            var campaignId = Repository.Campaign.AddEmpty();

            var criterionCreateKeyList = new List<CampaignCriterionCreateKey>();
            criterionCreateKeyList.Add(new CampaignCriterionCreateKey
            {
                CampaignId = campaignId,
                AdGroupId = value.TargetIsCampaign ? (long?)null : Repository.AdGroup.AddEmpty(accountId, campaignId)
            });

            return criterionCreateKeyList;
        }

        private static IEnumerable<CampaignCriterionSource> CreateCampaignCriterionSource(long accountId, IEnumerable<CampaignCriterionCreateKey> keys, IEnumerable<string> texts)
        {
            // Pairs each text with each key, so 3 texts and 2 keys give 6 sources. Blank or
            // whitespace texts keep the pairing but leave Word unset. AdGroupId is copied as is,
            // so it stays null for campaign-level keys. A null texts argument throws
            // ArgumentNullException from SelectMany.
            return texts.SelectMany(x =>
            {
                if (!String.IsNullOrWhiteSpace(x))
                {
                    return keys.Select(y => new CampaignCriterionSource
                    {
                        AccountId = accountId,
                        CampaignId = y.CampaignId,
                        AdGroupId = y.AdGroupId,
                        Word = x,
                    });
                }
                else
                {
                    return keys.Select(y => new CampaignCriterionSource
                    {
                        AccountId = accountId,
                        CampaignId = y.CampaignId,
                        AdGroupId = y.AdGroupId,
                    });
                }
            });
        }
    }
}
