/*
 * Persisted speed cursor settings for time signal and spectrum; init gives five harmonics and no
 * neighbours, and Clone copies both values into a new object.
 */
using ProtoBuf;

namespace ElsaFen.Viewer.Viewer.Options
{
   [ProtoContract]
  public class SpeedOptions:CursorFunctionOptionsBase
  {

     public SpeedOptions(bool init)
     {
       if( init )
       {
         Harmonics = 5;
         Neighbours = 0;
       }
     }

     public SpeedOptions()
     {
       
     }

     [ProtoMember(2)]
     public int Harmonics { get; set; }

     public SpeedOptions Clone ()
     {
       return new SpeedOptions
       {
         Harmonics = Harmonics,
         Neighbours = Neighbours 
       };
     }
  }
}
