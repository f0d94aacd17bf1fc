using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160.Enums
{
    /// <summary>
    /// Traductor de enumerado
    /// </summary>
    public class SignalTypeEnumTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<Basics.Enumerations.SignalType, SmartCheckStub.SmartCheckV160.SignalType>
    {
        /// <summary>
        /// The same message is used for failures in both directions.
        /// </summary>
        private const string NotDefined = "Not defined signal type";

        /// <summary>
        /// Método del traductor para pasar de los valores del tipo De negocio a los valores del tipo de Servicio
        /// </summary>
        /// <param name="service">Servicio utilizado. No utilizado y preparado para aceptar null</param>
        /// <param name="value">Valor de negocio</param>
        /// <returns>Valor de Servicio</returns>
        protected override SmartCheckStub.SmartCheckV160.SignalType BusinessToService(IEntityTranslatorService service, Basics.Enumerations.SignalType value)
        {
            // The business names are upper case and the service names lower case; the mapping is
            // by meaning, so renaming either side means updating this switch by hand.
            switch (value)
            {
            case Basics.Enumerations.SignalType.RawTimeSignal:
                return SmartCheckStub.SmartCheckV160.SignalType.raw_time_signal;
            case Basics.Enumerations.SignalType.DemodulatedTimeSignal:
                return SmartCheckStub.SmartCheckV160.SignalType.demodulation_time_signal;
            case Basics.Enumerations.SignalType.RawSpectrum:
                return SmartCheckStub.SmartCheckV160.SignalType.raw_spectrum;
            case Basics.Enumerations.SignalType.DemodulatedSpectrum:
                return SmartCheckStub.SmartCheckV160.SignalType.demodulation_spectrum;
            case Basics.Enumerations.SignalType.OrderAnalysis:
                return SmartCheckStub.SmartCheckV160.SignalType.order_analysis;
        // A business signal type with no service counterpart throws instead of being sent as a
        // default.
        default:
                throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Método del traductor para pasar de los valores del tipo de Servicio a los valores del tipo De negocio
        /// </summary>
        /// <param name="service">Servicio utilizado. No utilizado y preparado para aceptar null</param>
        /// <param name="value">Valor de servicio</param>
        /// <returns>Valor De negocio</returns>
        protected override Basics.Enumerations.SignalType ServiceToBusiness(IEntityTranslatorService service, SmartCheckStub.SmartCheckV160.SignalType value)
        {
            // This must stay symmetric with the business-to-service switch so that a value
            // survives a round trip unchanged.
            switch (value)
            {
            case SmartCheckStub.SmartCheckV160.SignalType.raw_time_signal:
                return Basics.Enumerations.SignalType.RawTimeSignal;
            case SmartCheckStub.SmartCheckV160.SignalType.demodulation_time_signal:
                return Basics.Enumerations.SignalType.DemodulatedTimeSignal;
            case SmartCheckStub.SmartCheckV160.SignalType.raw_spectrum:
                return Basics.Enumerations.SignalType.RawSpectrum;
            case SmartCheckStub.SmartCheckV160.SignalType.demodulation_spectrum:
                return Basics.Enumerations.SignalType.DemodulatedSpectrum;
            case SmartCheckStub.SmartCheckV160.SignalType.order_analysis:
                return Basics.Enumerations.SignalType.OrderAnalysis;
        // A service signal type added without a case here makes the whole read fail with a
        // translation error.
        default:
                throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
