/*
 * Pairs a sort target with a direction and exposes the direction only as the SQL keyword ASC or
 * DESC.
 */
using System;

namespace CampaignEditor.Data.Queries.Builder
{
    public class OrderingTerm
    {
        private const string Ascending = "ASC";
        private const string Descending = "DESC";

        public OrderingTerm(string collationName, OrderType orderType)
        {
            CollationName = collationName;
            this.OrderType = orderType;
        }

        /// <summary>
        /// Callers fill this with "alias.column" text, as SelectQueryBuilder.AddOrder does.
        /// </summary>
        public string CollationName { get; }
        private OrderType OrderType {get; }

        public string OrderTypeText
        {
            get
            {
                switch (OrderType)
                {
                    case OrderType.Ascending : return Ascending;
                    case OrderType.Descending : return Descending;
                    default:
                        // An unhandled OrderType throws when the text is read, not when the term
                        // is constructed.
                        throw new ArgumentOutOfRangeException();
                }
            }
        }
    }
}
