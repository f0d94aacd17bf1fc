/*
 * Stores the options window position as a single protobuf member.
 */
using System.Drawing;
using ProtoBuf;

namespace ElsaFen.Viewer.Viewer.Options
{
    [ProtoContract]
    public class WindowPositions
    {
        [ProtoMember(1)]
        public Point OptionsWindow { get; set; }
    }
}
