using System.Windows;
using CampaignEditor.UI;

namespace CampaignEditor.UI
{
    /// <summary>
    /// App.xaml の相互作用ロジック
    /// </summary>
    public partial class App : Application
    {
    }
}
