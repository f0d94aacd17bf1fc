/*
 * Translates signal types between the business SignalType enumeration and the SmartCheck V100
 * SignalType enumeration in both directions. The five members are paired one-to-one, so a round
 * trip returns the starting value. Any unlisted value, in either direction, throws a
 * CommunicationTranslatorException with the signal-type message.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.Exceptions;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100.Enums
{
    public class SignalTypeEnumTranslator : EntityMapperTranslator<SignalType, Communication.SmartCheckV100.SignalType>
    {
        private const string NotDefined = "Not defined signal type";

        /// <summary>
        /// Each business name is paired with a service name that is spelled differently:
        /// DemodulatedSpectrum becomes demodulation_spectrum, and RawTimeSignal becomes
        /// raw_time_signal. This switch is the only link between the two, so a renamed member on
        /// either side must also be updated here.
        /// </summary>
        protected override Communication.SmartCheckV100.SignalType BusinessToService(IEntityTranslatorService service, SignalType value)
        {
            switch(value)
            {
                case SignalType.DemodulatedSpectrum: return Communication.SmartCheckV100.SignalType.demodulation_spectrum;
                case SignalType.DemodulatedTimeSignal: return Communication.SmartCheckV100.SignalType.demodulation_time_signal;
                case SignalType.OrderAnalysis: return Communication.SmartCheckV100.SignalType.order_analysis;
                case SignalType.RawSpectrum: return Communication.SmartCheckV100.SignalType.raw_spectrum;
                case SignalType.RawTimeSignal: return Communication.SmartCheckV100.SignalType.raw_time_signal;
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }
         
        /// <summary>
        /// Reverse lookup over the same five pairs. A service value with no case here, such as a
        /// newly added V100 member, throws instead of being mapped silently.
        /// </summary>
        protected override SignalType ServiceToBusiness(IEntityTranslatorService service, Communication.SmartCheckV100.SignalType value)
        {
            switch(value)
            {
                case Communication.SmartCheckV100.SignalType.demodulation_spectrum: return SignalType.DemodulatedSpectrum;
                case Communication.SmartCheckV100.SignalType.demodulation_time_signal: return SignalType.DemodulatedTimeSignal;
                case Communication.SmartCheckV100.SignalType.order_analysis: return SignalType.OrderAnalysis;
                case Communication.SmartCheckV100.SignalType.raw_spectrum: return SignalType.RawSpectrum;
                case Communication.SmartCheckV100.SignalType.raw_time_signal: return SignalType.RawTimeSignal;
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
