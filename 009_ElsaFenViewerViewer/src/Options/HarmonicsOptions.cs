/*
 * Persisted harmonic cursor settings, with a harmonic and a subharmonic count on top of
 * Neighbours; init gives 50 harmonics, no subharmonics and no neighbours.
 */
using ProtoBuf;

namespace ElsaFen.Viewer.Viewer.Options
{
  [ProtoContract]
  public  class HarmonicsOptions:CursorFunctionOptionsBase
  {
    public HarmonicsOptions ()
    {
      
    }

    public HarmonicsOptions( bool init )
    {
      if( init )
      {
        Harmonics = 50;
        Neighbours = 0;
        SubHarmonics = 0;
      }
    }

    [ProtoMember(2)]
    public int Harmonics { get; set; }

    [ProtoMember(3)]
    public int SubHarmonics { get; set; }

    /// <summary>
    /// Returns a new object holding all three values, independent of this one.
    /// </summary>
    public HarmonicsOptions Clone ()
    {
      return new HarmonicsOptions
      {
        Harmonics = Harmonics,
        SubHarmonics = SubHarmonics,
        Neighbours = Neighbours
      };
    }
  }
}
