/*
 * Base contract that holds the Neighbours count shared by the cursor function option classes.
 */
using ProtoBuf;

namespace ElsaFen.Viewer.Viewer.Options
{
  [ProtoContract]
  public class CursorFunctionOptionsBase
  {
    [ProtoMember( 1 )]
    public int Neighbours { get; set; }
  }
}
