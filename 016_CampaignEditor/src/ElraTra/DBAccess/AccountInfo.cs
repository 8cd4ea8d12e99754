using CampaignEditor.Base;
using CampaignEditor.Base.Extensions;
using CampaignEditor.DBAccess;
using CampaignEditor.Ss.Model;
using Dapper;
using CampaignEditor.LanlaDor.AccountElementService;
using CampaignEditor.LanlaDor.AccountTypes;
using CampaignEditor.DBAccess.Helpers;
using ElraTra.Zenrira;
using static CampaignEditor.LanlaDor.AccountCompanyService.AccountCompanyApi;
using CampaignEditor.LanlaDor.AccountCompanyService;
using YCEEntityInfo.Ss;

namespace ElraTra.DBAccess
{
    /// <summary>
    /// Links an account id and name to the file that holds its database; ToString is used for log
    /// text.
    /// </summary>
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
