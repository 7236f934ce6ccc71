// Stubs: the stand-ins' shared styles (Valvovo.PresentationLib, Telerik) are in this assembly's Themes/Generic.xaml.
using System.Windows;

[assembly: ThemeInfo(ResourceDictionaryLocation.None, ResourceDictionaryLocation.SourceAssembly)]
