/*
 * Serves ads. Lookups and grouped display values are passed to the repository and the editor. Add
 * turns a set of campaign and ad group keys into ad sources that all share one create value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Data.Repositories;
using CampaignEditor.Models.Entities;
using CampaignEditor.Models.Values;
using CampaignEditor.SponsoredSearch;

namespace CampaignEditor.Models.Services
{
    public class AdGroupAdService : TypedEntityServiceBase, IAdGroupAdService
    {
        public AdGroupAdService(ICampaignEditor editor, IEntityRepositories repository)
            : base(editor, repository)
        { }

        public IEntity GetDefault()
        {
            return AdGroupAd.GetDefault();
        }

        public AdGroupAd FindById(long id)
        {
            return Repository.AdGroupAd.FindById(id);
        }

        public AdGroupAd FindByEntityId(long entityId)
        {
            return Repository.AdGroupAd.FindByEntityId(entityId);
        }

        public AdGroupAd[] Get(System.Linq.Expressions.Expression<Func<AdGroupAd, bool>> whereCondition)
        {
            return Repository.AdGroupAd.Get(whereCondition);
        }

        public AdGroupAd[] GetAll()
        {
            return Repository.AdGroupAd.GetAll();
        }

        public GroupedEntity<AdGroupAd> GetGroupedEntity(IEnumerable<long> rowIds, bool isParent = false)
        {
            return Editor.CallUpdateDisplayValue<AdGroupAd>(EntityTypeCollection.Instance.AdGroupAd, Editor.CurrentAccountId, rowIds.ToList(), isParent);
        }

        /// <summary>
        /// 広告を追加します。キーがなければ、指定の種類の空のキャンペーンと広告グループを作ってそこに追加します。
        /// </summary>
        public void Add(long accountId, CampaignType campaignType, IEnumerable<AdGroupAdCreateKey> keys, AdGroupAdCreateValue value)
        {
            // A null or empty key set first creates a new empty campaign of the given type, then
            // an ad group inside it. The campaign comes first because the ad group needs its id.
            if (keys == null || !keys.Any())
            {
                var campaignId = Repository.Campaign.AddEmpty(campaignType);
                keys = new[] { new AdGroupAdCreateKey { CampaignId = campaignId, AdGroupId = Repository.AdGroup.AddEmpty(accountId, campaignId) } };
            }

            // Builds one source per key, all under the same accountId. Select is lazy, so the
            // sources are built only when the sequence is enumerated.
            var sources = keys.Select(key => new AdGroupAdSource { AccountId = accountId, CampaignId = key.CampaignId, AdGroupId = key.AdGroupId });
            // A null value is replaced by a new AdGroupAdCreateValue, so the repository never
            // receives null.
            Repository.AdGroupAd.Add(sources, value ?? new AdGroupAdCreateValue()).LastOrDefault();
        }
    }
}
