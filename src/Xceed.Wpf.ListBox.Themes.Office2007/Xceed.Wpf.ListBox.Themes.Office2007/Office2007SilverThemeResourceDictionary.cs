/*
 * Sets Source to the silver theme's implicit or explicit styles file, following StyleUsageMode,
 * both at construction and whenever UpdateResources is called.
 */
using System;

namespace Xceed.Wpf.ListBox.Themes.Office2007
{
  public class Office2007SilverThemeResourceDictionary : ThemeResourceDictionary
  {
    public Office2007SilverThemeResourceDictionary()
    {
      AssignSource();
    }

    protected override void UpdateResources()
    {
      AssignSource();
    }

    /// <summary>
    /// Setting Source makes WPF load the XAML at that component path of this assembly into the
    /// dictionary.
    /// </summary>
    private void AssignSource()
    {
      if( this.StyleUsageMode == StyleUsageMode.Implicit )
      {
        this.Source = new Uri( "/Xceed.Wpf.ListBox.Themes.Office2007;component/Office2007SilverTheme/Office2007SilverThemeImplicitStyles.xaml", UriKind.Relative );
      }
      else
      {
        this.Source = new Uri( "/Xceed.Wpf.ListBox.Themes.Office2007;component/Office2007SilverTheme/Office2007SilverThemeExplicitStyles.xaml", UriKind.Relative );
      }
    }
  }
}
