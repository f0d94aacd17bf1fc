
/*
 * Converts the kind of measured signal between the business enum SignalType and the service enum
 * of the same simple name, aliased here as ServiceSignalType. Both switches cover the same five
 * kinds: raw and demodulated time signals and spectra, plus order analysis. They pair the kinds
 * one to one, so a round trip returns the starting value.
 */
using ElsaFen.LibInternal.Basics.Enumerations;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

using ServiceSignalType = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825.SignalType;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.Enums
{
    public class SignalTypeEnumTranslator : EntityMapperTranslator<SignalType, ServiceSignalType>
    {
        private const string NotDefined = "Not defined signal type";


        protected override ServiceSignalType BusinessToService(IEntityTranslatorService service, SignalType value)
        {
            switch (value)
            {
                // The names differ in wording, not only in case: DemodulatedSpectrum pairs with
                // demodulation_spectrum. Matching by name text would therefore fail, and the
                // pairing has to stay explicit.
                case SignalType.DemodulatedSpectrum: return ServiceSignalType.demodulation_spectrum;
                case SignalType.DemodulatedTimeSignal: return ServiceSignalType.demodulation_time_signal;
                case SignalType.OrderAnalysis: return ServiceSignalType.order_analysis;
                case SignalType.RawSpectrum: return ServiceSignalType.raw_spectrum;
                case SignalType.RawTimeSignal: return ServiceSignalType.raw_time_signal;
                default:
                    {
                        throw new CommunicationTranslatorException(NotDefined);
                    }
            }
        }

        protected override SignalType ServiceToBusiness(IEntityTranslatorService service, ServiceSignalType value)
        {
            switch (value)
            {
                // Reverse mapping; demodulation_time_signal returns DemodulatedTimeSignal, and any
                // other service value throws with the signal type message.
                case ServiceSignalType.demodulation_spectrum: return SignalType.DemodulatedSpectrum;
                case ServiceSignalType.demodulation_time_signal: return SignalType.DemodulatedTimeSignal;
                case ServiceSignalType.order_analysis: return SignalType.OrderAnalysis;
                case ServiceSignalType.raw_spectrum: return SignalType.RawSpectrum;
                case ServiceSignalType.raw_time_signal: return SignalType.RawTimeSignal;
                default:
                    {
                        throw new CommunicationTranslatorException(NotDefined);
                    }
            }
        }
    }
}
