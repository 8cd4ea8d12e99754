/*
 * Adapts bidding-strategy records, with target position, ROAS, CPA, bid ceiling and bid floor
 * fields, to LegacyEditSetServiceBase. ConvertValue replaces eight coded properties with
 * CodeMaster display text when the raw value parses as its enum, and otherwise returns the raw
 * value. ColumnsMapping pairs each property name with its lower-camel name.
 */
using CampaignEditor.Code;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using System;
using System.Collections.Generic;

namespace CampaignEditor.Models.Services
{
    public class LegacyBiddingStrategyEditSetService : LegacyEditSetServiceBase
    {
        protected override object ConvertValue(string propertyName, object value)
        {
            switch (propertyName)
            {
                // BiddingStrategyType here parses as BiddingStrategy_BiddingStrategyType, a
                // different enum from the Campaign_BiddingStrategyType that
                // LegacyCampaignEditSetService uses for a property of the same name.
                case "BiddingStrategyType": return Enum.TryParse(value?.ToString(), out BiddingStrategy_BiddingStrategyType _BiddingStrategy_BiddingStrategyType) ? CodeMaster.GetDisplayText(_BiddingStrategy_BiddingStrategyType) : value;
                case "TargetPositionType": return Enum.TryParse(value?.ToString(), out TargetPositionType _TargetPositionType) ? CodeMaster.GetDisplayText(_TargetPositionType) : value;
                // The three raise-bid settings are parsed as enums, so a value converts only when
                // its text is a member name or a number; anything else comes back unchanged.
                case "BidChangesForRaisesOnly": return Enum.TryParse(value?.ToString(), out BidChangesForRaisesOnly _BidChangesForRaisesOnly) ? CodeMaster.GetDisplayText(_BidChangesForRaisesOnly) : value;
                case "RaiseBidWhenBudgetConstrained": return Enum.TryParse(value?.ToString(), out RaiseBidWhenBudgetConstrained _RaiseBidWhenBudgetConstrained) ? CodeMaster.GetDisplayText(_RaiseBidWhenBudgetConstrained) : value;
                case "RaiseBidWhenLowQualityScore": return Enum.TryParse(value?.ToString(), out RaiseBidWhenLowQualityScore _RaiseBidWhenLowQualityScore) ? CodeMaster.GetDisplayText(_RaiseBidWhenLowQualityScore) : value;
                case "Shape": return Enum.TryParse(value?.ToString(), out EntityShape _EntityShape) ? CodeMaster.GetDisplayText(_EntityShape) : value;
                case "Status": return Enum.TryParse(value?.ToString(), out EntityStatus _EntityStatus) ? CodeMaster.GetDisplayText(_EntityStatus) : value;
                case "ErrorBit": return Enum.TryParse(value?.ToString(), out ErrorBit _ErrorBit) ? CodeMaster.GetDisplayText(_ErrorBit) : value;
                // TargetRoas, TargetCpa, BidCeiling, BidFloor, SpendTarget and the other names
                // without a case pass through without conversion.
                default: return value;
            }
        }

        /// <summary>
        /// Every key maps to a same-named lower-camel string except ErrorColumnInfo and ErrorBit,
        /// which map to empty strings.
        /// </summary>
        public override Dictionary<string, string> ColumnsMapping { get; } = new Dictionary<string, string>()
        {
            {"Id","id"},
            {"AccountId","accountId"},
            {"BiddingStrategyId","biddingStrategyId"},
            {"BiddingStrategyName","biddingStrategyName"},
            {"BiddingStrategyType","biddingStrategyType"},
            {"TargetPositionType","targetPositionType"},
            {"BidMultiplier","bidMultiplier"},
            {"BidChangesForRaisesOnly","bidChangesForRaisesOnly"},
            {"RaiseBidWhenBudgetConstrained","raiseBidWhenBudgetConstrained"},
            {"RaiseBidWhenLowQualityScore","raiseBidWhenLowQualityScore"},
            {"TargetRoas","targetRoas"},
            {"TargetCpa","targetCpa"},
            {"BidCeiling","bidCeiling"},
            {"BidFloor","bidFloor"},
            {"DlDate","dlDate"},
            {"Shape","shape"},
            {"Status","status"},
            {"ReflectedDate","reflectedDate"},
            {"ErrorColumnInfo",""},
            {"ErrorBit",""},
            {"SpendTarget","spendTarget"},
        };
    }
}
