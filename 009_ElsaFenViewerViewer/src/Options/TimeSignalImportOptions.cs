/*
 * Holds time signal import settings. Only the signal limit and its maximum are current; members 1
 * to 5 are marked obsolete but keep their protobuf field numbers, so stored data still maps onto
 * them.
 */
using System;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ProtoBuf;

namespace ElsaFen.Viewer.Viewer.Options
{
    [ProtoContract]
    public class TimeSignalImportOptions
    {
        /// <summary>
        /// Unlike the other option classes, this constructor always sets defaults: no signal limit,
        /// with 50 as the preset maximum.
        /// </summary>
        public TimeSignalImportOptions()
        {
            LimitSignals = false;
            MaxSignalsToLoad = 50;
        }

        /// <summary>
        /// Removing these obsolete members or reusing their numbers would change how previously
        /// stored data is read.
        /// </summary>
        [ProtoMember(1)] [Obsolete] public bool CalculateSpectrum { get; set; }

        [ProtoMember(2)]
        [Obsolete(" 20.03.2019 devuser  : Muss wegen Kompatibilität drin bleiben ")]
        public string LastImportDirectory { get; set; }

        [ProtoMember(3)]
        [Obsolete(" 20.03.2019 devuser  : Muss wegen Kompatibilität drin bleiben ")]
        public SpinEditorOptionsBase SamplesOptions { get; set; }

        [ProtoMember(4)]
        [Obsolete(" 20.03.2019 devuser  : Muss wegen Kompatibilität drin bleiben ")]
        public FftWindowType FftWindowType { get; set; }

        [ProtoMember(5)]
        [Obsolete(" 20.03.2019 devuser  : Muss wegen Kompatibilität drin bleiben ")]
        public SpinEditorOptionsBase OverlapOptions { get; set; }

        [ProtoMember(6)] public decimal MaxSignalsToLoad { get; set; }

        [ProtoMember(7)] public bool LimitSignals { get; set; }

    }
}
