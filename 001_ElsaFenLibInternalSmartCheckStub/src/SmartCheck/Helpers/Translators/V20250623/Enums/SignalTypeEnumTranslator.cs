/*
 * Converts signal types between a business SignalType and a service SignalType that share a name
 * and are told apart by the Business and Service aliases. Eight members are mapped in each
 * direction: time signal, spectrum and time synchronous average in both raw and demodulated form,
 * plus plain and demodulated order analysis. The service members follow a different naming scheme,
 * so the pairing is written out case by case rather than derived from names or numbers.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using Business = ElsaFen.LibInternal.Basics.Enumerations;
using Service = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums
{
    public class SignalTypeEnumTranslator : EntityMapperTranslator<Business.SignalType, Service.SignalType>
    {
        private const string NotDefined = "Not defined signal type";

        protected override Service.SignalType BusinessToService(IEntityTranslatorService service, Business.SignalType value)
        {
            switch (value)
            {
                // The service spells the demodulated spectrum and time signal with demodulation_,
                // but the order analysis and the average with demodulated_. Each case therefore
                // names its service member exactly.
                case Business.SignalType.DemodulatedSpectrum:
                    return Service.SignalType.demodulation_spectrum;
                case Business.SignalType.DemodulatedTimeSignal:
                    return Service.SignalType.demodulation_time_signal;
                // OrderAnalysis has no raw or demodulated prefix on either side and pairs with
                // order_analysis. Its demodulated form is the separate DemodulatedOrderAnalysis
                // case.
                case Business.SignalType.OrderAnalysis:
                    return Service.SignalType.order_analysis;
                case Business.SignalType.RawSpectrum:
                    return Service.SignalType.raw_spectrum;
                case Business.SignalType.RawTimeSignal:
                    return Service.SignalType.raw_time_signal;
                case Business.SignalType.DemodulatedOrderAnalysis:
                    return Service.SignalType.demodulated_order_analysis;
                case Business.SignalType.RawTimeSynchronousAverage:
                    return Service.SignalType.raw_time_synchronous_average;
                case Business.SignalType.DemodulatedTimeSynchronousAverage:
                    return Service.SignalType.demodulated_time_synchronous_average;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override Business.SignalType ServiceToBusiness(IEntityTranslatorService service, Service.SignalType value)
        {
            switch (value)
            {
                case Service.SignalType.demodulation_spectrum:
                    return Business.SignalType.DemodulatedSpectrum;
                case Service.SignalType.demodulation_time_signal:
                    return Business.SignalType.DemodulatedTimeSignal;
                case Service.SignalType.order_analysis:
                    return Business.SignalType.OrderAnalysis;
                case Service.SignalType.raw_spectrum:
                    return Business.SignalType.RawSpectrum;
                case Service.SignalType.raw_time_signal:
                    return Business.SignalType.RawTimeSignal;
                case Service.SignalType.demodulated_order_analysis:
                    return Business.SignalType.DemodulatedOrderAnalysis;
                case Service.SignalType.raw_time_synchronous_average:
                    return Business.SignalType.RawTimeSynchronousAverage;
                case Service.SignalType.demodulated_time_synchronous_average:
                    return Business.SignalType.DemodulatedTimeSynchronousAverage;
                default:
                    // Any service SignalType outside these eight members raises
                    // CommunicationTranslatorException, so a newly added service signal type fails
                    // here until a case is written for it.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
