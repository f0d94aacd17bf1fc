/*
 * Converts signal types between the business SignalType enumeration and the service SignalType
 * enumeration, which share a name. The business enum keeps the short alias, and the service enum
 * is reached as ServiceSignalType or by its full namespace. Six signal types are mapped one to one
 * in both directions through the two EntityMapperTranslator overrides: raw and demodulated time
 * signals, raw and demodulated spectra, and plain and demodulated order analysis. Values outside
 * these six throw CommunicationTranslatorException with the NotDefined text.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using SignalType = ElsaFen.LibInternal.Basics.Enumerations.SignalType;
using ServiceSignalType = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.SignalType;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.Enums
{
    /// <summary>
    /// Encapsulate the conversion part for <see cref="SignalType"/> enumeration
    /// </summary>
    public class SignalTypeEnumTranslator : EntityMapperTranslator<SignalType, SmartCheckStub.SmartCheckV20221117.SignalType>
    {
        #region Private members
        /// <summary>
        /// Error text in case of something not defined
        /// </summary>
        private const string NotDefined = "Not defined signal type";
        #endregion Private members

        #region Protected members for EntityMapperTranslator
        /// <summary>
        /// From Business to Service
        /// </summary>
        /// <param name="service">Service</param>
        /// <param name="value">Source value to be converted</param>
        /// <returns>Converted value</returns>
        protected override SmartCheckStub.SmartCheckV20221117.SignalType BusinessToService(
            IEntityTranslatorService service, SignalType value)
        {
            // The service names do not follow one pattern. Demodulated spectrum and time signal
            // use the demodulation_ prefix, while the order analysis uses demodulated_, so each
            // case must name its service member exactly.
            switch (value)
            {
                case SignalType.DemodulatedSpectrum:
                    return ServiceSignalType.demodulation_spectrum;
                case SignalType.DemodulatedTimeSignal:
                    return ServiceSignalType.demodulation_time_signal;
                case SignalType.OrderAnalysis:
                    return ServiceSignalType.order_analysis;
                case SignalType.RawSpectrum:
                    return ServiceSignalType.raw_spectrum;
                case SignalType.RawTimeSignal:
                    return ServiceSignalType.raw_time_signal;
                // DemodulatedOrderAnalysis is a separate member from OrderAnalysis and maps to
                // demodulated_order_analysis, not to order_analysis.
                case SignalType.DemodulatedOrderAnalysis:
                    return ServiceSignalType.demodulated_order_analysis;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// From Service to Business
        /// </summary>
        /// <param name="service">Service</param>
        /// <param name="value">Source value to be converted</param>
        /// <returns>Converted value</returns>
        protected override SignalType ServiceToBusiness(IEntityTranslatorService service, SmartCheckStub.SmartCheckV20221117.SignalType value)
        {
            // Inverse of BusinessToService; for example, demodulation_time_signal returns
            // DemodulatedTimeSignal, which BusinessToService turns back into
            // demodulation_time_signal.
            switch (value)
            {
                case ServiceSignalType.demodulation_spectrum:
                    return SignalType.DemodulatedSpectrum;
                case ServiceSignalType.demodulation_time_signal:
                    return SignalType.DemodulatedTimeSignal;
                case ServiceSignalType.order_analysis:
                    return SignalType.OrderAnalysis;
                case ServiceSignalType.raw_spectrum:
                    return SignalType.RawSpectrum;
                case ServiceSignalType.raw_time_signal:
                    return SignalType.RawTimeSignal;
                case ServiceSignalType.demodulated_order_analysis:
                    return SignalType.DemodulatedOrderAnalysis;
                // Any service value without a case above stops the conversion here instead of
                // falling back to a raw signal type.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
        #endregion Protected members for EntityMapperTranslator
    }
}
