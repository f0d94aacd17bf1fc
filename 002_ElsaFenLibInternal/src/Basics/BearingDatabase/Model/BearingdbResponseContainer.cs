using System;
using System.Runtime.Serialization;
using ProtoBuf;

namespace ElsaFen.LibInternal.Basics.BearingDatabase.Model
{
    /// <summary>
    /// The answer of the bearing database for one bearing: its id and the values of a
    /// <see cref="BearingContainer"/>. It is kept with the favourite bearings in the viewer's options.
    /// </summary>
    [DataContract]
    [ProtoContract]
    public class BearingdbResponseContainer
    {
        [DataMember(Name = "id")]
        [ProtoMember(1)]
        public Guid Id { get; set; }

        [DataMember(Name = "designation")]
        [ProtoMember(2)]
        public string Designation { get; set; }

        [DataMember(Name = "manufacturer")]
        [ProtoMember(3)]
        public string Manufacturer { get; set; }

        [DataMember(Name = "unit_frequencies")]
        [ProtoMember(4)]
        public string UnitFrequencies { get; set; }

        [DataMember(Name = "bpffo")]
        [ProtoMember(5)]
        public double Bpffo { get; set; }

        [DataMember(Name = "bpffi")]
        [ProtoMember(6)]
        public double Bpffi { get; set; }

        [DataMember(Name = "bsff")]
        [ProtoMember(7)]
        public double Bsff { get; set; }

        [DataMember(Name = "rpffb")]
        [ProtoMember(8)]
        public double Rpffb { get; set; }

        [DataMember(Name = "ftff_i")]
        [ProtoMember(9)]
        public double FtffI { get; set; }

        [DataMember(Name = "ftff_o")]
        [ProtoMember(10)]
        public double FtffO { get; set; }

        [DataMember(Name = "d_bore")]
        [ProtoMember(11)]
        public double DBore { get; set; }

        [DataMember(Name = "d_outside")]
        [ProtoMember(12)]
        public double DOutside { get; set; }

        [DataMember(Name = "width")]
        [ProtoMember(13)]
        public double Width { get; set; }

        [DataMember(Name = "genuine")]
        [ProtoMember(14)]
        public bool Genuine { get; set; }

        [DataMember(Name = "modified_by")]
        [ProtoMember(15)]
        public string ModifiedBy { get; set; }

        [DataMember(Name = "modified_at")]
        [ProtoMember(16)]
        public string ModifiedAt { get; set; }
    }
}
