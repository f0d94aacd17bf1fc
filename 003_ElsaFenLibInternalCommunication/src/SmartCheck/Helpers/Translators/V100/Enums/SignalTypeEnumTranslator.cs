using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.Exceptions;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100.Enums
{
    /// <summary>
    /// Converts the five signal kinds between the program and the device's version 1.0 interface;
    /// both directions must list the same members to keep a round trip lossless.
    /// </summary>
    public class SignalTypeEnumTranslator : EntityMapperTranslator<SignalType, Communication.SmartCheckV100.SignalType>
    {
        private const string NotDefined = "Not defined signal type";

        /// <summary>
        /// Adding a signal kind to the program's enumeration needs a case here too, otherwise
        /// sending it raises CommunicationTranslatorException.
        /// </summary>
        protected override Communication.SmartCheckV100.SignalType BusinessToService(IEntityTranslatorService service, SignalType value)
        {
            switch(value)
            {
                case SignalType.demodulation_spectrum: return Communication.SmartCheckV100.SignalType.demodulation_spectrum;
                case SignalType.demodulation_time_signal: return Communication.SmartCheckV100.SignalType.demodulation_time_signal;
                case SignalType.order_analysis: return Communication.SmartCheckV100.SignalType.order_analysis;
                case SignalType.raw_spectrum: return Communication.SmartCheckV100.SignalType.raw_spectrum;
                case SignalType.raw_time_signal: return Communication.SmartCheckV100.SignalType.raw_time_signal;
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }
         
        /// <summary>
        /// An unrecognised kind reported by the device throws instead of being mapped to a
        /// fallback.
        /// </summary>
        protected override SignalType ServiceToBusiness(IEntityTranslatorService service, Communication.SmartCheckV100.SignalType value)
        {
            switch(value)
            {
                case Communication.SmartCheckV100.SignalType.demodulation_spectrum: return SignalType.demodulation_spectrum;
                case Communication.SmartCheckV100.SignalType.demodulation_time_signal: return SignalType.demodulation_time_signal;
                case Communication.SmartCheckV100.SignalType.order_analysis: return SignalType.order_analysis;
                case Communication.SmartCheckV100.SignalType.raw_spectrum: return SignalType.raw_spectrum;
                case Communication.SmartCheckV100.SignalType.raw_time_signal: return SignalType.raw_time_signal;
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
