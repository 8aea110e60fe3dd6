/*
 * Checks that each pack URI literal in the built theme assembly names a compiled dictionary in its
 * resources. It walks the user-string heap for literals containing ";component/", reads the single
 * embedded .resources blob, then requires six such URIs, each matching a BAML key.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection.Metadata;
using System.Reflection.Metadata.Ecma335;
using System.Reflection.PortableExecutable;
using System.Resources;
using Xunit;

namespace Xceed.Wpf.ListBox.Themes.Office2007.Tests
{
  public class ThemeSourceTests
  {
    [Fact]
    public void EachAssignedSourceNamesACompiledDictionary()
    {
      using( var pe = new PEReader( File.OpenRead( Path.Combine( AppContext.BaseDirectory, "Xceed.Wpf.ListBox.Themes.Office2007.dll" ) ) ) )
      {
        var metadata = pe.GetMetadataReader();
        var uris = new List<string>();
        // Offset 1 skips the empty entry at heap offset 0; GetNextHandle gives nil after the last
        // string.
        for( var handle = MetadataTokens.UserStringHandle( 1 ); !handle.IsNil; handle = metadata.GetNextHandle( handle ) )
        {
          var text = metadata.GetUserString( handle );
          if( text.Contains( ";component/" ) )
          {
            uris.Add( text );
          }
        }

        var resource = metadata.GetManifestResource( metadata.ManifestResources.Single() );
        var body = pe.GetSectionData( pe.PEHeaders.CorHeader.ResourcesDirectory.RelativeVirtualAddress + ( int )resource.Offset ).GetReader();
        // Each manifest resource blob begins with its length as a 4-byte integer.
        var entries = new ResourceReader( new MemoryStream( body.ReadBytes( body.ReadInt32() ) ) ).Cast<DictionaryEntry>().Select( entry => entry.Key ).ToList();

        Assert.Equal( 6, uris.Count );
        foreach( var uri in uris )
        {
          // For example ";component/Themes/Blue.xaml" gives the key "themes/blue.baml".
          Assert.Contains( uri.Split( "component/" )[ 1 ].ToLowerInvariant().Replace( ".xaml", ".baml" ), entries );
        }
      }
    }
  }
}
