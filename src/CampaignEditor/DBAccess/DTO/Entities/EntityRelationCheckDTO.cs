/*
 * Flat carrier that pairs one campaign's values with one child entity's values so they can be
 * compared side by side. It does not derive from AbstractEntitiesDTO and declares no constructor,
 * so every field starts null. The campaign half holds id, amount, row id, error bit, status,
 * shape, type, app store and three bid multipliers marked SP, TB and PC. The entity half holds id,
 * two amounts, row id, shape and the same three multipliers, plus the ad group id. Properties are
 * plain get/set with no checks.
 */
using System;

namespace CampaignEditor.DBAccess.DTO.Entities
{
    /// <summary>
    /// アップロード時のキャンペーンの子要素の関係性チェックに使用するDTOです。
    /// </summary>
    public class EntityRelationCheckDTO
    {
        /// <summary>
        /// Every field is nullable, so a value never set stays null, and reading .Value on it
        /// throws InvalidOperationException; check HasValue first.
        /// </summary>
        private Nullable<long> campaignId;
        private Nullable<long> adGroupId;
        /// <summary>
        /// CampaignAmount is an int, while EntityAmount and EntityAmount2 are longs. Comparing them
        /// widens the int, but copying an entity amount into the campaign side needs an explicit
        /// cast, which overflows above int.MaxValue.
        /// </summary>
        private Nullable<int> campaignAmount;
        private Nullable<int> campaignRowId;
        private Nullable<int> campaignErrorBit;
        private Nullable<ComponentStatus> campaignStatus;
        private Nullable<ComponentShape> campaignShape;
        private Nullable<CampaignType> campaignType;
        private Nullable<DTO.AppStore> campaignAppStore;

        private Nullable<long> campaignSpBidMultiplier;
        private Nullable<long> campaignTbBidMultiplier;
        private Nullable<long> campaignPcBidMultiplier;

        private Nullable<long> entityId;
        private Nullable<long> entityAmount;
        private Nullable<long> entityAmount2;
        private Nullable<int> entityRowId;
        /// <summary>
        /// EntityShape has no matching status, type or error bit on the entity side; only the
        /// campaign half records those.
        /// </summary>
        private Nullable<ComponentShape> entityShape;

        private Nullable<long> entitySpBidMultiplier;
        private Nullable<long> entityTbBidMultiplier;
        private Nullable<long> entityPcBidMultiplier;

        public Nullable<long> CampaignId
        {
            get { return campaignId; }
            set { campaignId = value; }
        }
        public Nullable<int> CampaignAmount
        {
            get { return campaignAmount; }
            set { campaignAmount = value; }
        }
        public Nullable<int> CampaignRowId
        {
            get { return campaignRowId; }
            set { campaignRowId = value; }
        }
        public Nullable<int> CampaignErrorBit
        {
            get { return campaignErrorBit; }
            set { campaignErrorBit = value; }
        }
        public Nullable<ComponentStatus> CampaignStatus
        {
            get { return campaignStatus; }
            set { campaignStatus = value; }
        }
        public Nullable<ComponentShape> CampaignShape
        {
            get { return campaignShape; }
            set { campaignShape = value; }
        }
        public Nullable<CampaignType> CampaignType
        {
            get { return campaignType; }
            set { campaignType = value; }
        }
        public Nullable<DTO.AppStore> CampaignAppStore
        {
            get { return campaignAppStore; }
            set { campaignAppStore = value; }
        }
        //SP
        public Nullable<long> CampaignSpBidMultiplier
        {
            get { return campaignSpBidMultiplier; }
            set { campaignSpBidMultiplier = value; }
        }
        //TB
        public Nullable<long> CampaignTbBidMultiplier
        {
            get { return campaignTbBidMultiplier; }
            set { campaignTbBidMultiplier = value; }
        }
        //PC
        public Nullable<long> CampaignPcBidMultiplier
        {
            get { return campaignPcBidMultiplier; }
            set { campaignPcBidMultiplier = value; }
        }

        public Nullable<long> AdGroupId
        {
            get { return adGroupId; }
            set { adGroupId = value; }
        }
        public Nullable<long> EntityId
        {
            get { return entityId; }
            set { entityId = value; }
        }
        public Nullable<long> EntityAmount
        {
            get { return entityAmount; }
            set { entityAmount = value; }
        }
        /// <summary>
        /// EntityAmount2 is a second amount stored alongside EntityAmount, with nothing here tying
        /// the two values together.
        /// </summary>
        public Nullable<long> EntityAmount2
        {
            get { return entityAmount2; }
            set { entityAmount2 = value; }
        }
        public Nullable<int> EntityRowId
        {
            get { return entityRowId; }
            set { entityRowId = value; }
        }
        public Nullable<ComponentShape> EntityShape
        {
            get { return entityShape; }
            set { entityShape = value; }
        }
        //SP
        public Nullable<long> EntitySpBidMultiplier
        {
            get { return entitySpBidMultiplier; }
            set { entitySpBidMultiplier = value; }
        }
        //TB
        public Nullable<long> EntityTbBidMultiplier
        {
            get { return entityTbBidMultiplier; }
            set { entityTbBidMultiplier = value; }
        }
        //PC
        public Nullable<long> EntityPcBidMultiplier
        {
            get { return entityPcBidMultiplier; }
            set { entityPcBidMultiplier = value; }
        }
    }
}
