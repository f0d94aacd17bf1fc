/*
 * Persisted sideband cursor settings; init gives four sidebands and no neighbours, and Clone
 * returns an independent copy of both values.
 */
using ProtoBuf;

namespace ElsaFen.Viewer.Viewer.Options
{
  [ProtoContract]
  public class SidebandOptions : CursorFunctionOptionsBase
  {
    public SidebandOptions(bool init)
    {
      if( init )
      {
        Sidebands = 4;
        Neighbours = 0;
      }
    }

    public SidebandOptions()
    {
    }


    [ProtoMember( 2 )]
    public int Sidebands { get; set; }

    public SidebandOptions Clone()
    {
      return new SidebandOptions
      {
        Neighbours = Neighbours,
        Sidebands = Sidebands
      };
    }
  }
}
