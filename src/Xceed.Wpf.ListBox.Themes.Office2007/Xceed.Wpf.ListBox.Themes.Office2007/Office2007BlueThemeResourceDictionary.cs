/*
 * Picks the blue theme's styles file the same way: Source is set once at construction and set
 * again each time UpdateResources runs, reading StyleUsageMode afresh.
 */
using System;

namespace Xceed.Wpf.ListBox.Themes.Office2007
{
  public class Office2007BlueThemeResourceDictionary : ThemeResourceDictionary
  {
    public Office2007BlueThemeResourceDictionary()
    {
      AssignSource();
    }

    protected override void UpdateResources()
    {
      AssignSource();
    }

    private void AssignSource()
    {
      // Implicit picks the implicit styles file; every other value picks the explicit one.
      if( this.StyleUsageMode == StyleUsageMode.Implicit )
      {
        this.Source = new Uri( "/Xceed.Wpf.ListBox.Themes.Office2007;component/Office2007BlueTheme/Office2007BlueThemeImplicitStyles.xaml", UriKind.Relative );
      }
      else
      {
        this.Source = new Uri( "/Xceed.Wpf.ListBox.Themes.Office2007;component/Office2007BlueTheme/Office2007BlueThemeExplicitStyles.xaml", UriKind.Relative );
      }
    }
  }
}
