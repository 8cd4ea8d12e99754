/*
 * Form base class that registers itself with Editor's operation logging once loaded.
 */
using System;
using System.Windows.Forms;

namespace CampaignEditor.SSForm
{
    public class BaseForm : Form
    {
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Runs after base.OnLoad, so Load event handlers have already run.
            Editor.AddOperationLoggingBehavior(this);
        }
    }
}
