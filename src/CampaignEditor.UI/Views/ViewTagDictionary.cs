/*
 * A dictionary mapping string keys to any object, adding no members of its own.
 */
using System.Collections.Generic;

namespace CampaignEditor.UI.Views
{
    public class ViewTagDictionary : Dictionary<string, object>
    {

    }


}
