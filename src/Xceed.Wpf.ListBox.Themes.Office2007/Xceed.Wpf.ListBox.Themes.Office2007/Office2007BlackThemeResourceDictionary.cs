/*
 * Loads the black theme's styles by setting Source to one of two XAML files in this assembly,
 * picked by StyleUsageMode; the constructor and UpdateResources share that pick.
 */
using System;

namespace Xceed.Wpf.ListBox.Themes.Office2007
{
  public class Office2007BlackThemeResourceDictionary : ThemeResourceDictionary
  {
    public Office2007BlackThemeResourceDictionary()
    {
      AssignSource();
    }

    protected override void UpdateResources()
    {
      AssignSource();
    }

    private void AssignSource()
    {
      // Any mode other than Implicit gets the explicit styles file.
      if( this.StyleUsageMode == StyleUsageMode.Implicit )
      {
        this.Source = new Uri( "/Xceed.Wpf.ListBox.Themes.Office2007;component/Office2007BlackTheme/Office2007BlackThemeImplicitStyles.xaml", UriKind.Relative );
      }
      else
      {
        this.Source = new Uri( "/Xceed.Wpf.ListBox.Themes.Office2007;component/Office2007BlackTheme/Office2007BlackThemeExplicitStyles.xaml", UriKind.Relative );
      }
    }
  }
}
