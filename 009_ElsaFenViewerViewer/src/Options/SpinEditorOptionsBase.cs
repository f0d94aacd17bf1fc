/*
 * Stores a minimum, a maximum and a default integer for a spin editor; Clone copies all three, and
 * nothing here checks their order.
 */
using ProtoBuf;

namespace ElsaFen.Viewer.Viewer.Options
{
    [ProtoContract]
    public class SpinEditorOptionsBase

    {
        [ProtoMember(1)] public int Minimum { get; set; }

        [ProtoMember(2)] public int Maximum { get; set; }

        [ProtoMember(3)] public int Default { get; set; }

        public SpinEditorOptionsBase Clone()
        {
            return new SpinEditorOptionsBase {Default = Default, Maximum = Maximum, Minimum = Minimum};
        }
    }
}
