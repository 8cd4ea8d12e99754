/*
 * Serves ad group keyword criteria from the entity repositories. Lookups and predicate queries go
 * straight to the repository, and grouped display values come from the editor. Add fills in a
 * default create value. When no target keys are given, it creates an empty campaign with one ad
 * group as the target. It then pairs every keyword text with every key and hands those sources to
 * the repository along with the value.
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
    public class AdGroupCriterionService : TypedEntityServiceBase, IAdGroupCriterionService
    {
        public AdGroupCriterionService(ICampaignEditor editor, IEntityRepositories repository)
            : base(editor, repository)
        { }

        #region Conponents for IEditGetService

        public IEntity GetDefault()
        {
            return AdGroupCriterion.GetDefault();
        }

        public AdGroupCriterion FindById(long id)
        {
            return Repository.AdGroupCriterion.FindById(id);
        }

        public AdGroupCriterion FindByEntityId(long entityId)
        {
            return Repository.AdGroupCriterion.FindByEntityId(entityId);
        }
        #endregion

        public AdGroupCriterion[] Get(System.Linq.Expressions.Expression<Func<AdGroupCriterion, bool>> whereCondition)
        {
            return Repository.AdGroupCriterion.Get(whereCondition);
        }

        public AdGroupCriterion[] GetAll()
        {
            return Repository.AdGroupCriterion.GetAll();
        }

        public GroupedEntity<AdGroupCriterion> GetGroupedEntity(IEnumerable<long> rowIds, bool isParent = false)
        {
            // Asks the editor to refresh display values for these rows of the ad group criterion
            // type under the current account; rowIds is copied to a list first, so a null sequence
            // throws ArgumentNullException from ToList.
            return Editor.CallUpdateDisplayValue<AdGroupCriterion>(EntityTypeCollection.Instance.AdGroupCriterion, Editor.CurrentAccountId, rowIds.ToList(), isParent);
        }

        /// <summary>
        /// 広告グループキーワードを追加します。
        /// </summary>
        /// <param name="accountId">アカウントID</param>
        /// <param name="keys">キャンペーンID、広告グループIDのリスト。</param>
        /// <param name="texts">キーワード文字列リスト</param>
        /// <param name="value">未使用</param>
        public void Add(long accountId, IEnumerable<AdGroupCriterionCreateKey> keys, string[] texts, AdGroupCriterionCreateValue value)
        {
            if (value == null)
            {
                value = new AdGroupCriterionCreateValue();
            }
            // With no keys the keywords have nowhere to go, so one new campaign and one new ad
            // group become the target; this runs even when texts is empty.
            if (keys == null || !keys.Any())
            {
                keys = CreateAdGroupCriterionCreateKey(accountId);
            }

            var results = Repository.AdGroupCriterion.Add(CreateAdGroupCriterionSource(accountId, keys, texts), value);
            // Enumerating to the last element makes a lazily produced repository result run
            // through; the element itself is discarded.
            results.LastOrDefault();
        }

        private IEnumerable<AdGroupCriterionCreateKey> CreateAdGroupCriterionCreateKey(long accountId)
        {
            // The campaign comes first because its id is needed to create the ad group under it.
            var campaignId = Repository.Campaign.AddEmpty();

            var criterionCreateKeyList = new List<AdGroupCriterionCreateKey>();
            criterionCreateKeyList.Add(new AdGroupCriterionCreateKey
            {
                CampaignId = campaignId,
                AdGroupId = Repository.AdGroup.AddEmpty(accountId, campaignId)
            });

            return criterionCreateKeyList;
        }

        private static IEnumerable<AdGroupCriterionSource> CreateAdGroupCriterionSource(long accountId, IEnumerable<AdGroupCriterionCreateKey> keys, IEnumerable<string> texts)
        {
            // Pairs each text with each key, text by text, so 2 texts and 3 keys give 6 sources. A
            // blank or whitespace text still yields one source per key, but Word is left unset. An
            // empty texts array yields nothing, and keys is enumerated again for each text.
            return texts.SelectMany(x =>
            {
                if (!String.IsNullOrWhiteSpace(x))
                {
                    return keys.Select(y => new AdGroupCriterionSource
                    {
                        AccountId = accountId,
                        CampaignId = y.CampaignId,
                        AdGroupId = y.AdGroupId,
                        Word = x,
                    });
                }
                else
                {
                    return keys.Select(y => new AdGroupCriterionSource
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
