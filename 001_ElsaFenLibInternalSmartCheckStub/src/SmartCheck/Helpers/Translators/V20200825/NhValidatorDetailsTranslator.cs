using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    /// <summary>
    /// Translator for <see cref="NhValidatorDetails"/>.
    /// </summary>
    public class NhValidatorDetailsTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhValidatorDetails, ValidatorDetailsXmlType>
    {
        /// <summary>
        /// Converts business to service object. Careful: Derived classes should not contain
        /// any attributes(for <see href="http://www.codeproject.com/Articles/36161/AutoMapper-Getting-Real-with-Magic"/>)
        /// </summary>
        /// <param name="service">The <see cref="IEntityTranslatorService"/> to use</param>
        /// <param name="value">The object to translate from.</param>
        /// <returns>
        /// The specified translated object of type <typeparamref name="TServiceEntity"/>.
        /// </returns>
        protected override ValidatorDetailsXmlType BusinessToService(
            IEntityTranslatorService service, NhValidatorDetails value)
        {
            // Any failure inside, including a failed nested translation, is rethrown as
            // CommunicationTranslatorException with the original kept as the inner exception.
            try
            {
                // The two fields map across to the service type; the service type keeps no other
                // state here.
                return new ValidatorDetailsXmlType
                {
                    CalculationType = value.CalculationType.HasValue
                        ? service.Translate<TriggerValidatorCalculationType>(value.CalculationType)
                        : TriggerValidatorCalculationType.calculation_type_dc,
                    ValidatorRange = service.Translate<ValidatorRangeType[]>(value.ValidatorRange)
                };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhValidatorDetails)), ex);
            }
        }

        /// <summary>
        /// Converts service to business object. Careful: Derived classes should not contain
        /// any attributes(for <see href="http://www.codeproject.com/Articles/36161/AutoMapper-Getting-Real-with-Magic"/>)
        /// </summary>
        /// <param name="service">The <see cref="IEntityTranslatorService"/> to use.</param>
        /// <param name="value">The object to translate from.</param>
        /// <returns>
        /// The specified translated object of type <c>BusinessEntity</c>.
        /// </returns>
        protected override NhValidatorDetails ServiceToBusiness(IEntityTranslatorService service, ValidatorDetailsXmlType value)
        {
            try
            {
                // CalculationType is always translated, because the service type has no way to
                // mark it as absent.
                return new NhValidatorDetails
                {
                    CalculationType = service.Translate<Basics.Enumerations.TriggerValidatorCalculation>(value.CalculationType),
                    ValidatorRange = service.Translate<NhValidatorRange[]>(value.ValidatorRange)
                };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ValidatorDetailsXmlType)), ex);
            }
        }
    }
}
