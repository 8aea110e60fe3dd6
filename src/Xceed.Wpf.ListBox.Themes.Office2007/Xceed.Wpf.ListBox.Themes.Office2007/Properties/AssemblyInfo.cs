using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows;


[assembly: ThemeInfo(
  ResourceDictionaryLocation.None,
  ResourceDictionaryLocation.SourceAssembly
  )]

[assembly: ComVisible( false )]
