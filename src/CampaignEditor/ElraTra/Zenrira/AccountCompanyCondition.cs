/*
 * Search criteria made up of a start index, the column to search and the value.
 */
namespace ElraTra.Zenrira
{
    public class AccountCompanyCondition
    {
        public int StartIndex { get; set; }
        public SearchType SearchColumn { get; set; }
        public string SearchValue { get; set; }
    }
}
