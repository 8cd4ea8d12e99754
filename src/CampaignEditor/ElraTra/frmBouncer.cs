/*
 * An admin variant of the sign-in dialog. It posts to the admin login URL from the URL manager and
 * always uses the first-login title. Its Accept override fills its own properties from the toolsId
 * and adminYceType fields and the cookie string, leaving the base result properties unset.
 */
using System.Collections.Generic;
using CampaignEditor;
using CommonServiceLocator;
using DorvaNor;

namespace ElraTra
{
    /// <summary>
    /// 管理版のサインイン画面。管理用のサインインページへ送り、ツールズID・管理種別 (toolsId, adminYceType) と
    /// Y!BY クッキーを受け取る。
    /// </summary>
    public class frmBouncer : frmBizAuth
    {
        public frmBouncer() : base(ServiceLocator.Current.GetInstance<IUrlManager>().AdminYceLoginUrl, true)
        {
        }

        public string ToolsId { get; private set; }

        public string YbyCookie { get; private set; }

        public AdminYCEAccountType AdminYceType { get; private set; }

        protected override void Accept(IDictionary<string, string> fields, string cookie)
        {
            ToolsId = fields.TryGetValue("toolsId", out var id) ? id : null;
            // A missing or non-integer adminYceType falls back to NORMAL.
            AdminYceType = fields.TryGetValue("adminYceType", out var type) && int.TryParse(type, out var t) ? (AdminYCEAccountType)t : AdminYCEAccountType.NORMAL;
            YbyCookie = cookie;
        }
    }
}
