using System.Windows;

// SwitchableEditControl の既定のテンプレートは Themes/Generic.xaml にある
[assembly: ThemeInfo(ResourceDictionaryLocation.None, ResourceDictionaryLocation.SourceAssembly)]
