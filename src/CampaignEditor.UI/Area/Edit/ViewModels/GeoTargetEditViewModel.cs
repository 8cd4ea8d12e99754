/*
 * Edit view model for geo targeting that turns the model's GeographicLocation pairs into display
 * items for the province choice used in municipality search.
 */
using System.Collections.Generic;
using System.Linq;
using CampaignEditor.UI.Area.Edit.Common;
using CampaignEditor.UI.Area.Edit.Models;
using CampaignEditor.UI.Controls.Input;

namespace CampaignEditor.UI.Area.Edit.ViewModels
{
    
    public class GeoTargetEditViewModel : EditViewModelBase<GeoTargetEditModel>
    {
        /// <summary>
        /// 市区町村検索に利用する区画のアイテム
        /// </summary>
        public IEnumerable<EnumDisplayMember> ProvinceItems
        {
            // The projection is deferred and rebuilt on every get. Each key becomes an item's
            // Value and each value its Text.
            get { return Model.GeographicLocation.Select(x =>
                new EnumDisplayMember {Value = x.Key, Text = x.Value});
            }
        }

        public GeoTargetEditViewModel(GalaSoft.MvvmLight.Messaging.IMessenger messenger) : base(messenger)
        {
            Initialize();
        }
    }
}
