using System.Collections.Concurrent;
using static CampaignEditor.Multithread.Common.DownloadSelector;

namespace CampaignEditor.Multithread.Task
{
    /// <summary>
    ///     Значения справочников API Link$ для выгрузки.
    /// </summary>
    public class LynksDownloadData
    {
        /// <summary>
        ///     Список критериев кампаний.
        /// </summary>
        public ConcurrentDictionary<CampaignBlock, int> CampaignCriterionValues { get; set; }

        /// <summary>
        ///     Список подключений фидов к кампании.
        /// </summary>
        public ConcurrentDictionary<CampaignBlock, int> CampaignFeedValues { get; set; }

        /// <summary>
        ///     Список групп объявлений.
        /// </summary>
        public ConcurrentDictionary<CampaignBlock, int> AdGroupValues { get; set; }

        /// <summary>
        ///     Список корректировок ставок для групп объявлений.
        /// </summary>
        public ConcurrentDictionary<CampaignBlock, int> AdGroupBidMultiplierValues { get; set; }

        /// <summary>
        ///     Список объявлений.
        /// </summary>
        public ConcurrentDictionary<CampaignBlock, int> AdGroupAdValues { get; set; }

        /// <summary>
        ///     Список критериев с ненулевой ставкой, таргетированной к группе.
        /// </summary>
        public ConcurrentDictionary<CampaignBlock, int> BiddableAdGroupCriterionValues { get; set; }

        /// <summary>
        ///     Список минус-критериев для групп объявлений.
        /// </summary>
        public ConcurrentDictionary<CampaignBlock, int> NegativeAdGroupCriterionValues { get; set; }

        /// <summary>
        ///     Список подключений фидов к массиву групп объявлений.
        /// </summary>
        public ConcurrentDictionary<CampaignBlock, int> AdGroupFeedValues { get; set; }

        /// <summary>
        ///     Список проверок авторизации рекламного аккаунта.
        /// </summary>
        public ConcurrentDictionary<CampaignBlock, int> AccountAuthValues { get; set; }

        /// <summary>
        ///     Список подключений географических таргетов для региональных и местных
        ///     кампаний.
        /// </summary>
        public ConcurrentDictionary<CampaignBlock, int> CampaignTargetValues { get; set; }

        /// <summary>
        ///     Список исключения географических таргетов для региональных и местных кампаний.
        /// </summary>
        public ConcurrentDictionary<CampaignBlock, int> CampaignTargetExcludeValues { get; set; }

        /// <summary>
        ///     Список кампаний.
        /// </summary>
        public int CampaignValues { get; set; }

        /// <summary>
        ///     Список записей о содержимом фидов.
        /// </summary>
        public int FeedItemValues { get; set; }

        /// <summary>
        ///     Список ремаркетинговых списков.
        /// </summary>
        public int RetargetingListValues { get; set; }

        /// <summary>
        ///     Значения CampaignRetargetingListService
        /// </summary>
        public ConcurrentDictionary<CampaignBlock, int> CampaignRetargetingListValues { get; set; }

        /// <summary>
        ///     Значения таргетов на ремаркетинговые списки для кампании
        /// </summary>
        public ConcurrentDictionary<CampaignBlock, int> CampaignSharedSetValues { get; set; }

        /// <summary>
        ///     Значения таргетов на ремаркетинговые списки для групп объявлений
        /// </summary>
        public ConcurrentDictionary<CampaignBlock, int> AdGroupRetargetingListValues { get; set; }

        /// <summary>
        ///     Папки для видового фида.
        /// </summary>
        public int FeedFolderAdCustomizerValues { get; set; }

        /// <summary>
        ///     Элементы для видового фида.
        /// </summary>
        public int FeedItemAdCustomizerValues { get; set; }

        /// <summary>
        ///     Список стратегий управления ставками.
        /// </summary>
        public int BiddingStrategyValues { get; set; }

        /// <summary>
        ///     Кол-во общих наборов аккаунта.
        /// </summary>
        public int AccountSharedValues { get; set; }

        /// <summary>
        ///     Список параметров и значений параметров таргетинга на уровне групп объявлений и рекламных сетей.
        /// </summary>
        public int SharedCriterionValues { get; set; }

        /// <summary>
        ///     Список критериев с ненулевой ставкой, таргетированных на уровне кампании (сайты и валютно-денежные пары).
        /// </summary>
        public ConcurrentDictionary<CampaignBlock, int> CampaignWebpageValues { get; set; }

        /// <summary>
        ///     Список критериев с ненулевой ставкой, таргетированных на уровне групп объявлений (сайты и валютно-денежные пары).
        /// </summary>
        public ConcurrentDictionary<CampaignBlock, int> AdGroupWebpageValues { get; set; }

        /// <summary>
        ///     Записи о содержимом фидов для рекламы на основе расширенной страницы
        /// </summary>
        public int PageFeedItemValues { get; set; }

        /// <summary>
        ///     Список папок для справочника рекламы на основе расширенной страницы
        /// </summary>
        public int FeedFolderPageFeedValues { get; set; }

        /// <summary>
        ///     Кол-во загруженных лейблов.
        /// </summary>
        public int LabelValues { get; set; }
        
        /// <summary>
        /// Every per-block tally starts as an empty dictionary rather than null, so code filling or
        /// reading it can index by CampaignBlock without null checks. The plain int tallies need no
        /// setup, since they start at zero and count across the whole account, not per block.
        /// </summary>
        public LynksDownloadData()
        {
            // ConcurrentDictionary lets several download tasks record counts for different
            // campaign blocks at the same time without an external lock; each block maps to one
            // int count. A block with nothing recorded is absent rather than zero, so readers
            // should use TryGetValue or treat a missing key as zero.
            CampaignCriterionValues =
                new ConcurrentDictionary<CampaignBlock, int>();

            CampaignFeedValues =
                new ConcurrentDictionary<CampaignBlock, int>();

            AdGroupValues =
                new ConcurrentDictionary<CampaignBlock, int>();

            AdGroupBidMultiplierValues =
                new ConcurrentDictionary<CampaignBlock, int>();

            AdGroupAdValues =
                new ConcurrentDictionary<CampaignBlock, int>();

            BiddableAdGroupCriterionValues =
                new ConcurrentDictionary<CampaignBlock, int>();

            NegativeAdGroupCriterionValues =
                new ConcurrentDictionary<CampaignBlock, int>();

            CampaignFeedValues =
                new ConcurrentDictionary<CampaignBlock, int>();

            AdGroupFeedValues =
                new ConcurrentDictionary<CampaignBlock, int>();

            AccountAuthValues =
                new ConcurrentDictionary<CampaignBlock, int>();

            // Target and target-exclusion tallies are kept in separate dictionaries, so one block
            // can hold counts in both without the numbers being mixed.
            CampaignTargetValues =
                new ConcurrentDictionary<CampaignBlock, int>();

            CampaignTargetExcludeValues =
                new ConcurrentDictionary<CampaignBlock, int>();

            // The three remarketing tallies are split by where the list is attached: at the
            // campaign, through a campaign shared set, or at the ad group. Each is filled on its
            // own, and a block may appear in any of them.
            CampaignRetargetingListValues =
                new ConcurrentDictionary<CampaignBlock, int>();

            AdGroupRetargetingListValues =
                new ConcurrentDictionary<CampaignBlock, int>();

            CampaignSharedSetValues =
                new ConcurrentDictionary<CampaignBlock, int>();

            // Webpage criteria are counted apart from the biddable ad group criteria above, at
            // both campaign and ad group level, so a block's totals across these dictionaries do
            // not overlap.
            CampaignWebpageValues = new ConcurrentDictionary<CampaignBlock, int>();

            AdGroupWebpageValues = new ConcurrentDictionary<CampaignBlock, int>();
        }
    }
}
