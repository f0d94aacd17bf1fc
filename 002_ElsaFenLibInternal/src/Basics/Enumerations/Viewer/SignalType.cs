/*
 * Lists signal kinds numbered implicitly 0 to 10, RawTimesignal first, each with a Translator key.
 * Inserting a member shifts every later value.
 */
using ElsaFen.LibInternal.Basics.Attributes;

namespace ElsaFen.LibInternal.Basics.Enumerations.Viewer
{
    public enum SignalType
    {
        [Translator("SignalTypeRaw")]
        RawTimesignal,
        [Translator("SignalTypeDemodulated")]
        DemodulatedTimesignal,
        [Translator("ViewerRawSpectrum")]
        ViewerRawSpectrum,
        /// <summary>
        /// The two integrated spectrum members sit at 3 and 4, right after ViewerRawSpectrum, and
        /// carry integration keys instead of its key.
        /// </summary>
        [Translator("ViewerIntegrationOnce")]
        ViewerRawSpectrumInt1,
        [Translator("ViewerIntegrationTwice")]
        ViewerRawSpectrumInt2,
        [Translator("ViewerDemodSpectrum")]
        DemodSpectrum,
        [Translator("OrderTimesignal")]
        OrderTimesignal,
        [Translator("OrderDemodulatedTimesignal")]
        OrderDemodulatedTimesignal,
        [Translator("OrderSpectrum")]
        OrderSpectrum,
        [Translator("OrderDemodulatedSpectrum")]
        OrderDemodulatedSpectrum,
        [Translator("ViewerOrbitSignal")]
        OrbitSignal
    }
}
