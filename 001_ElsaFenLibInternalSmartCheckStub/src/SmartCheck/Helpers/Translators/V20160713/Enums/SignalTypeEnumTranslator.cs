/*
 * Converts signal kinds between the business SignalType enum and the service enum of the same
 * simple name, which is the one written unqualified here. Five pairs are handled: raw and
 * demodulated time signals, raw and demodulated spectra, and order analysis. Both switches mirror
 * each other and end in a CommunicationTranslatorException for unknown values.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums
{
    public class SignalTypeEnumTranslator : EntityMapperTranslator<Basics.Enumerations.SignalType, SignalType>
    {
        private const string NotDefined = "Not defined signal type";

        protected override SignalType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, Basics.Enumerations.SignalType value)
        {
            switch (value)
            {
                // The names shift here: business Demodulated members pair with service
                // demodulation_ members, so DemodulatedSpectrum pairs with demodulation_spectrum.
                case Basics.Enumerations.SignalType.DemodulatedSpectrum:
                    return SignalType.demodulation_spectrum;

                case Basics.Enumerations.SignalType.DemodulatedTimeSignal:
                    return SignalType.demodulation_time_signal;

                case Basics.Enumerations.SignalType.OrderAnalysis:
                    return SignalType.order_analysis;

                case Basics.Enumerations.SignalType.RawSpectrum:
                    return SignalType.raw_spectrum;

                case Basics.Enumerations.SignalType.RawTimeSignal:
                    return SignalType.raw_time_signal;

                // Any business value without one of the five cases is rejected here.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override Basics.Enumerations.SignalType ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, SignalType value)
        {
            switch (value)
            {
                // This reverse mapping must stay in step with BusinessToService. A member added to
                // one switch but not the other would translate in one direction and throw in the
                // other.
                case SignalType.demodulation_spectrum:
                    return Basics.Enumerations.SignalType.DemodulatedSpectrum;

                case SignalType.demodulation_time_signal:
                    return Basics.Enumerations.SignalType.DemodulatedTimeSignal;

                case SignalType.order_analysis:
                    return Basics.Enumerations.SignalType.OrderAnalysis;

                case SignalType.raw_spectrum:
                    return Basics.Enumerations.SignalType.RawSpectrum;

                case SignalType.raw_time_signal:
                    return Basics.Enumerations.SignalType.RawTimeSignal;

                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
