/*
 * Converts the kind of measured signal between the business SignalType and the service SignalType,
 * which share a name. The alias makes the bare name the business enum, and the service one is
 * always written with its namespace prefix. Five kinds are mapped both ways: raw and demodulated
 * time signals, raw and demodulated spectra, and order analysis. The two switches are inverse.
 * Other values throw CommunicationTranslatorException with NotDefined.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;
using SignalType = ElsaFen.LibInternal.Basics.Enumerations.SignalType;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Enums
{
    /// <summary>
    /// Translator for Signal
    /// </summary>        
    public class SignalTypeEnumTranslator : EntityMapperTranslator<SignalType, SmartCheckV20150930.SignalType>
    {
        /// <summary>
        /// Constant error : Not defined signal type.
        /// </summary>
        private const string NotDefined = "Not defined signal type";
        /// <summary>
        /// Convert business entity into service entity.
        /// </summary>
        protected override
            SmartCheckV20150930.SignalType BusinessToService(IEntityTranslatorService service, SignalType value)
        {
            // Business names say Demodulated while service names say demodulation, so
            // DemodulatedSpectrum is sent as demodulation_spectrum. The pairing is by meaning
            // rather than by spelling and has to be kept by hand.
            switch (value)
            {
                case SignalType.DemodulatedSpectrum:
                    return SmartCheckV20150930.SignalType.demodulation_spectrum;
                case SignalType.DemodulatedTimeSignal:
                    return SmartCheckV20150930.SignalType.demodulation_time_signal;
                case SignalType.OrderAnalysis:
                    return SmartCheckV20150930.SignalType.order_analysis;
                case SignalType.RawSpectrum:
                    return SmartCheckV20150930.SignalType.raw_spectrum;
                case SignalType.RawTimeSignal:
                    return SmartCheckV20150930.SignalType.raw_time_signal;
                default:
                    // Any SignalType without a case, such as an integer cast to the enum, throws
                    // here instead of returning a service value.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Convert service entity into business entity.
        /// </summary>
        protected override
            SignalType ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20150930.SignalType value)
        {
            // Reverse of the table above; raw_time_signal, for example, yields RawTimeSignal.
            switch (value)
            {
                case SmartCheckV20150930.SignalType.demodulation_spectrum:
                    return SignalType.DemodulatedSpectrum;
                case SmartCheckV20150930.SignalType.demodulation_time_signal:
                    return SignalType.DemodulatedTimeSignal;
                case SmartCheckV20150930.SignalType.order_analysis:
                    return SignalType.OrderAnalysis;
                case SmartCheckV20150930.SignalType.raw_spectrum:
                    return SignalType.RawSpectrum;
                case SmartCheckV20150930.SignalType.raw_time_signal:
                    return SignalType.RawTimeSignal;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
