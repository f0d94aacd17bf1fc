namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.Enums
{
    using Basics.Enumerations;
    using Basics.EntityTranslator.Helpers;
    using SmartCheckV20210128;

    /// <summary>
    /// ДЛЯ:
    ///  Класса трансляции значение перечисления TriggerValidatorCalculationEnumTranslator с версии 2021.01.28 между бизнес-объектом и его представлением на уровне сервиса.
    /// </summary>
    /// <remarks> enum Помощник по переводу Связь объекта <seealso cref="TriggerValidatorCalculation" />.</remarks>
    public class TriggerValidatorCalculationEnumTranslator : EntityMapperTranslator<TriggerValidatorCalculation, TriggerValidatorCalculationType>
    {
        //! \var   NotDefined
        /// \brief Не определен тип вычислений
        private const string NotDefined = "Not defined calculation type";

        /// <summary> Трансляции значение перечисления в бизнес-объект TriggerValidatorCalculation в объект для передачи в сервис TriggerValidatorCalculationType. </summary>
        /// <param name="service"> The service. </param>
        /// <param name="value"> The value. </param>
        /// <returns> Итоговое значение перечисления для передачи на уровень сервиса. </returns>
        /// <exception cref="CommunicationTranslatorException"> If a value is passed that is not included in the enumeration list. </exception>
        protected override TriggerValidatorCalculationType BusinessToService(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, TriggerValidatorCalculation value)
        {
            // The service names differ from the business names: each gets a calculation_type_
            // prefix, and signpeak becomes calculation_type_signed_peak. For example,
            // TriggerValidatorCalculation.rms is sent as calculation_type_rms.
            switch (value)
            {
                case TriggerValidatorCalculation.CalculationTypeDc:
                    return TriggerValidatorCalculationType.calculation_type_dc;
                case TriggerValidatorCalculation.CalculationTypeRms:
                    return TriggerValidatorCalculationType.calculation_type_rms;
                case TriggerValidatorCalculation.CalculationTypeCrest:
                    return TriggerValidatorCalculationType.calculation_type_crest;
                case TriggerValidatorCalculation.CalculationTypePeak:
                    return TriggerValidatorCalculationType.calculation_type_peak;
                case TriggerValidatorCalculation.CalculationTypePeak2Peak:
                    return TriggerValidatorCalculationType.calculation_type_peak2peak;
                case TriggerValidatorCalculation.CalculationTypeSignedPeak:
                    return TriggerValidatorCalculationType.calculation_type_signed_peak;
                // An undefined calculation value throws, so no unlisted type ever reaches the
                // service.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary> Трансляции значение перечисления с сервиса TriggerValidatorCalculationType в объект для передачи в бизнес-объект TriggerValidatorCalculation. </summary>
        /// <param name="service"> The service. </param>
        /// <param name="value"> The value. </param>
        /// <returns> Итоговое значение перечисления для передачи на уровень бизнес-объекта. </returns>
        /// <exception cref="CommunicationTranslatorException"> If a value is passed that is not included in the enumeration list. </exception>
        protected override TriggerValidatorCalculation ServiceToBusiness(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, TriggerValidatorCalculationType value)
        {
            // This is the exact inverse of the mapping above, including signed_peak back to
            // signpeak. The six pairs must stay symmetric.
            switch (value)
            {
                case TriggerValidatorCalculationType.calculation_type_dc:
                    return TriggerValidatorCalculation.CalculationTypeDc;
                case TriggerValidatorCalculationType.calculation_type_rms:
                    return TriggerValidatorCalculation.CalculationTypeRms;
                case TriggerValidatorCalculationType.calculation_type_crest:
                    return TriggerValidatorCalculation.CalculationTypeCrest;
                case TriggerValidatorCalculationType.calculation_type_peak:
                    return TriggerValidatorCalculation.CalculationTypePeak;
                case TriggerValidatorCalculationType.calculation_type_peak2peak:
                    return TriggerValidatorCalculation.CalculationTypePeak2Peak;
                case TriggerValidatorCalculationType.calculation_type_signed_peak:
                    return TriggerValidatorCalculation.CalculationTypeSignedPeak;
                // A calculation type that the contract defines but this list omits still throws.
                // Extending the contract therefore needs a matching case here.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
