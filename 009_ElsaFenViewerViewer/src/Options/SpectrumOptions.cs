/*
 * Holds the spectrum calculation settings (sample count, FFT window, overlap, spectrum type and
 * time signal range) under fixed protobuf field numbers.
 */
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ProtoBuf;

namespace ElsaFen.Viewer.Viewer.Options
{
    [ProtoContract]
    public class SpectrumOptions
    {
        /// <summary>
        /// Leaves every member at its type default, so Samples is 0 until it is set or
        /// deserialized.
        /// </summary>
        public SpectrumOptions()
        {
        }

        public SpectrumOptions(bool init)
        {
            if (init)
            {
                FftWindowType = FftWindowType.Hanning;
                Overlap = 0;
                Samples = 8192;
                SpectrumType = SpectrumType.Spectrum;
                TimeSignalRange = TimeSignalRange.Full; 
            }
        }

        [ProtoMember(1)]
        public int Samples { get; set; }

        [ProtoMember(2)]
        public FftWindowType FftWindowType { get; set; }

        [ProtoMember(3)]
        public int Overlap { get; set; }

        [ProtoMember(4)]
        public SpectrumType SpectrumType { get; set; }

        [ProtoMember(5)]
        public TimeSignalRange TimeSignalRange { get; set; }


        /// <summary>
        /// Copies all five members by value; a member added later must also be added here, or
        /// clones will carry its default.
        /// </summary>
        public SpectrumOptions Clone()
        {
            return new SpectrumOptions
            {
                FftWindowType = FftWindowType, Overlap = Overlap, Samples = Samples, SpectrumType = SpectrumType, TimeSignalRange = TimeSignalRange
            };
        }
        
    }
}
