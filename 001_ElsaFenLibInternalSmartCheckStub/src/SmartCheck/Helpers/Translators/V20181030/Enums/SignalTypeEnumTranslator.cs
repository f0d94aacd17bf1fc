/*
 * Maps signal kinds between the business SignalType and the service SignalType. They are aliased
 * as BusinessSignalType and ServiceSignalType because both imported namespaces define a type with
 * that name. Five kinds are translated: raw and demodulated time signals, raw and demodulated
 * spectra, and order analysis. Either override throws CommunicationTranslatorException for a value
 * with no case.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using BusinessSignalType = ElsaFen.LibInternal.Basics.Enumerations.SignalType;
using ServiceSignalType = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.SignalType;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030.Enums
{
    public class SignalTypeEnumTranslator : EntityMapperTranslator<BusinessSignalType, ServiceSignalType>
    {
        private const string NotDefined = "Not defined signal type";

        protected override ServiceSignalType BusinessToService(IEntityTranslatorService service, BusinessSignalType value)
        {
            switch (value)
            {
                // The names differ in form as well as in case: the business DemodulatedSpectrum
                // pairs with the service demodulation_spectrum. A name-based conversion such as
                // parsing the member name as a string would therefore fail, so the explicit switch
                // is required.
                case BusinessSignalType.DemodulatedSpectrum:
                    return ServiceSignalType.demodulation_spectrum;
                case BusinessSignalType.DemodulatedTimeSignal:
                    return ServiceSignalType.demodulation_time_signal;
                case BusinessSignalType.OrderAnalysis:
                    return ServiceSignalType.order_analysis;
                case BusinessSignalType.RawSpectrum:
                    return ServiceSignalType.raw_spectrum;
                case BusinessSignalType.RawTimeSignal:
                    return ServiceSignalType.raw_time_signal;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override BusinessSignalType ServiceToBusiness(IEntityTranslatorService service, ServiceSignalType value)
        {
            switch (value)
            {
                // This reverses the business-to-service switch. Adding a signal kind needs a case
                // here and one above, or the new value throws on the way back.
                case ServiceSignalType.demodulation_spectrum:
                    return BusinessSignalType.DemodulatedSpectrum;
                case ServiceSignalType.demodulation_time_signal:
                    return BusinessSignalType.DemodulatedTimeSignal;
                case ServiceSignalType.order_analysis:
                    return BusinessSignalType.OrderAnalysis;
                case ServiceSignalType.raw_spectrum:
                    return BusinessSignalType.RawSpectrum;
                case ServiceSignalType.raw_time_signal:
                    return BusinessSignalType.RawTimeSignal;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
