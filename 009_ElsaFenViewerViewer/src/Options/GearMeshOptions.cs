/*
 * Persisted gear mesh cursor settings: drive and output tooth counts, a transmission ratio, a
 * harmonic count and whether the drive side is shown.
 */
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ProtoBuf;

namespace ElsaFen.Viewer.Viewer.Options
{
  [ProtoContract]
  public class GearMeshOptions : CursorFunctionOptionsBase
  {
    public GearMeshOptions(bool init)
    {
      if( init )
      {
        Harmonics = 5;
        Neighbours = 0;
        DriveTeeth = 10;
        OutpuTeeth = 20;

        // Matches the default tooth counts, since 20 output teeth over 10 drive teeth gives 2, but
        // it is set directly and is not derived from them.
        TransMissionRatio = 2;
        ShowDrive = true;
      }
    }

    public GearMeshOptions()
    {
    }


    [ProtoMember( 2 )]
    public bool ShowDrive { get; set; }

    [ProtoMember( 3 )]
    public int DriveTeeth { get; set; }

    [ProtoMember( 4 )]
    public int OutpuTeeth { get; set; }

    [ProtoMember( 5 )]
    public double TransMissionRatio { get; set; }

    [ProtoMember( 6 )]
    public int Harmonics { get; set; }


    /// <summary>
    /// Copies all six values, including the inherited Neighbours, into a new object, so later
    /// changes to the copy leave this instance alone.
    /// </summary>
    public GearMeshOptions Clone()
    {
      return new GearMeshOptions
      {
        Harmonics = Harmonics,
        Neighbours = Neighbours,
        DriveTeeth = DriveTeeth,
        OutpuTeeth = OutpuTeeth,
        TransMissionRatio = TransMissionRatio,
        ShowDrive = ShowDrive
      };
    }
  }
}
