using System;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ProtoBuf;

namespace ElsaFen.Viewer.Viewer.Options
{
  /// <summary>
  /// Persisted with protobuf-net; field number 1 is taken by the base class Neighbours, so members
  /// here start at 2 and existing numbers must never be reused or renumbered.
  /// </summary>
  [ProtoContract]
  public class BasicOptions : CursorFunctionOptionsBase
  {
    /// <summary>
    ///   Creates Standard settings
    /// </summary>
    public BasicOptions()
    {
    }

    /// <summary>
    ///   Object Initializer
    /// </summary>
    public BasicOptions( bool init )
    {
      if( init )
      {
        CalculateAverageValues = false;
      }
    }

    /// <summary>
    ///   True = the average amplitude or rms is calculated for every signal diagram
    /// </summary>
    [ProtoMember( 1 )]
    public bool CalculateAverageValues { get; set; }

    /// <summary>
    ///   ...Depracated
    /// </summary>
    [ProtoMember( 2 )]
    [Obsolete( "Do not use! Only for backward compatibility!" )]
    public bool ShowCursors { get; set; }

    /// <summary>
    ///   ...Depracated
    /// </summary>
    [ProtoMember( 3 )]
    [Obsolete( "Do not use! Only for backward compatibility!" )]
    public bool SynchronousCursors { get; set; }

    /// <summary>
    ///   specifies the default behavior of the cursors when moved
    /// </summary>
    [ProtoMember( 4 )]
    public DragMode DragMode { get; set; }


    /// <summary>
    /// Copies only CalculateAverageValues; Neighbours and DragMode keep their defaults in the copy.
    /// </summary>
    public BasicOptions Clone()
    {
      return new BasicOptions
      {
        CalculateAverageValues = CalculateAverageValues
      };
    }
  }
}
