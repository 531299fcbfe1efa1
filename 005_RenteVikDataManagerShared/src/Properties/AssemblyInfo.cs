// The default looks of this library's templated controls (ModalDialogLayout, FormCard, FormControl)
// are in Themes/Generic.xaml.
[assembly: ThemeInfo(ResourceDictionaryLocation.None, ResourceDictionaryLocation.SourceAssembly)]
