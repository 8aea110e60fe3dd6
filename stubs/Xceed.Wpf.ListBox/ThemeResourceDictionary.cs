// Stand-in for Xceed's list box assembly (Xceed.Wpf.ListBox): only what the themes use.
using System.Windows;

namespace Xceed.Wpf.ListBox.Themes
{
  public enum StyleUsageMode
  {
    Implicit,
    Explicit
  }

  public abstract class ThemeResourceDictionary : ResourceDictionary
  {
    public StyleUsageMode StyleUsageMode
    {
      get
      {
        return this.m_styleUsageMode;
      }
      set
      {
        if( value != this.m_styleUsageMode )
        {
          this.m_styleUsageMode = value;
          this.UpdateResources();
        }
      }
    }

    protected abstract void UpdateResources();

    private StyleUsageMode m_styleUsageMode;
  }
}
