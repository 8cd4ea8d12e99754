/*
 * Value type holding an account's numeric ID, name and database file name, whose ToString prints
 * all three as one labelled Japanese line.
 */
using CampaignEditor.DBAccess;
using Dapper;
using ElraTra.Zenrira;
using static CampaignEditor.LanlaDor.AccountCompanyService.AccountCompanyApi;
using CampaignEditor.LanlaDor.AccountCompanyService;

namespace ElraTra.DBAccess
{
    public struct AccountInfo
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public string FileName { get; set; }
        public override string ToString()
        {
            return $"アカウントID:{Id} アカウント名:{Name} データベースファイル:{FileName}";
        }
    }
}
