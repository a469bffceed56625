using System.Windows;

// Die Standard Styles der Controls stehen in Themes/Generic.xaml dieser Assembly
[assembly: ThemeInfo(ResourceDictionaryLocation.None, ResourceDictionaryLocation.SourceAssembly)]
