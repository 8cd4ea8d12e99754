/*
 * Gives the name ArrayList to a generic List without adding any members.
 */
using System.Collections.Generic;

namespace Yahoo.CampaignEditor.JavaCompatible
{
    public class ArrayList<T> : List<T>
    {
    }
}
