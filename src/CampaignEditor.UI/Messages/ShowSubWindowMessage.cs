/*
 * Carries a request to open a sub window: the SubView to show, an optional view option that
 * ReformWindow passes into the view lookup, and the parameter for the new window.
 */
using CampaignEditor.UI.Models;
using GalaSoft.MvvmLight.Messaging;

namespace CampaignEditor.UI.Messages
{
    /// <summary>
    /// サブウィンドウを開くメッセージ
    /// </summary>
    public class ShowSubWindowMessage<TParam> : GenericMessage<TParam>
    {
        public SubView SubView { get; }

        public object ViewOption { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ShowSubWindowMessage(SubView subView, TParam param) : base(param)
        {
            SubView = subView;
        }
    }
}
