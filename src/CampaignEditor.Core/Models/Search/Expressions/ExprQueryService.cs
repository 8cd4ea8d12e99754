/*
 * Answers the quoting and date-type questions by calling the settable delegates. A delegate left
 * unset makes the answer false.
 */
using System;

namespace CampaignEditor.Models.Search.Expressions
{
    public class ExprQueryService : IExprQueryService
    {
        public bool NeedWrapDoubleQuart(string name)
        {
            return NeedWrapDoubleQuartCheckFunc?.Invoke(name) ?? false;
        }

        public Func<string, bool> NeedWrapDoubleQuartCheckFunc { get; set; }

        public Func<string, bool> IsDateTypeFunc { get; set; }

        public bool IsDateType(string name)
        {
            return IsDateTypeFunc?.Invoke(name) ?? false;
        }
    }
}
