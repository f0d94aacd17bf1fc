/*
 * Persisted settings for harmonic cursors with sidebands; created with init they give 50
 * harmonics, one sideband and no neighbours.
 */
using ProtoBuf;

namespace ElsaFen.Viewer.Viewer.Options
{
  [ProtoContract]
  public class HarmonicsWithSidebandsOptions : CursorFunctionOptionsBase
  {
    public HarmonicsWithSidebandsOptions(bool init)
    {
      if( init )
      {
        Harmonics = 50;
        Neighbours = 0;
        Sidebands = 1;
      }
    }

    public HarmonicsWithSidebandsOptions()
    {
    }


    [ProtoMember( 2 )]
    public int Sidebands { get; set; }

    [ProtoMember( 3 )]
    public int Harmonics { get; set; }


    /// <summary>
    /// Copies Harmonics, Sidebands and Neighbours into a new independent object.
    /// </summary>
    public HarmonicsWithSidebandsOptions Clone()
    {
      return new HarmonicsWithSidebandsOptions
      {
        Harmonics = Harmonics,
        Neighbours = Neighbours,
        Sidebands = Sidebands
      };
    }
  }
}
