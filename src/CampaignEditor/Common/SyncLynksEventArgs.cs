/*
 * Carries one sync notification: a service name, an operator, an account id, paging counts and
 * three stage flags. Operator and AccountId can only be set through a constructor, so the copy
 * constructor is how a new instance gets the same values for both while other properties change.
 */
using System;

namespace CampaignEditor.Common
{
    /// <summary>
    ///  this class definition defines our event that is raised...
    /// </summary>
    public class SyncLynksEventArgs : EventArgs
    {
        public string Serveice { get; set; }
        public OperatorType Operator { get; private set; }
        public long AccountId { get; private set; }
        public long StartIndex { get; set; }
        public long NumberResults { get; set; }
        public long TotalResults { get; set; }
        public Boolean IsBefore { get; set; }
        public Boolean IsFirst { get; set; }
        public Boolean IsCompleted { get; set; }

        /// <summary>
        /// The optional id and counts default to 0 and all three flags start false, so callers set
        /// IsBefore, IsFirst or IsCompleted afterwards.
        /// </summary>
        public SyncLynksEventArgs(string Service, OperatorType Operator, long AccountId = 0, long StartIndex = 0, long NumberResults = 0, long TotalResults = 0)
        {
            this.Serveice = Service;
            this.Operator = Operator;
            this.AccountId = AccountId;
            this.StartIndex = StartIndex;
            this.NumberResults = NumberResults;
            this.TotalResults = TotalResults;
            this.IsBefore = false;
            this.IsFirst = false;
            this.IsCompleted = false;
        }

        /// <summary>
        /// Copies every property one by one, flags included, so the copy can be changed without
        /// affecting e; a null e throws NullReferenceException at its first read.
        /// </summary>
        public SyncLynksEventArgs(SyncLynksEventArgs e)
        {
            this.Serveice = e.Serveice;
            this.Operator = e.Operator;
            this.AccountId = e.AccountId;
            this.StartIndex = e.StartIndex;
            this.NumberResults = e.NumberResults;
            this.TotalResults = e.TotalResults;
            this.IsBefore = e.IsBefore;
            this.IsFirst = e.IsFirst;
            this.IsCompleted = e.IsCompleted;
        }
    }
}
