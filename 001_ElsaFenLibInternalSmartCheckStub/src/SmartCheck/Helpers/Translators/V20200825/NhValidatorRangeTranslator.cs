using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;


namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    /// <summary>
    /// Translator for <see cref="NhValidatorRange"/>.
    /// </summary>
    public class NhValidatorRangeTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhValidatorRange, LibInternal.SmartCheckStub.SmartCheckV20200825.ValidatorRangeType>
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
        protected override LibInternal.SmartCheckStub.SmartCheckV20200825.ValidatorRangeType BusinessToService(
            IEntityTranslatorService service, NhValidatorRange value)
        {
            // Any failure is wrapped in CommunicationTranslatorException with the cause as the
            // inner exception, the same as the other translators.
            try
            {
                // Both thresholds are copied as they are, in both directions. There is no check
                // here that the lower threshold is below the upper one.
                return new LibInternal.SmartCheckStub.SmartCheckV20200825.ValidatorRangeType
                {
                    LowerThreshold = value.LowerThreshold,
                    UpperThreshold = value.UpperThreshold
                };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhValidatorRange)), ex);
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
        protected override NhValidatorRange ServiceToBusiness(IEntityTranslatorService service, LibInternal.SmartCheckStub.SmartCheckV20200825.ValidatorRangeType value)
        {
            try
            {
                // This is the mirror image of BusinessToService, so a round trip keeps both
                // thresholds unchanged.
                return new NhValidatorRange
                {
                    LowerThreshold = value.LowerThreshold,
                    UpperThreshold = value.UpperThreshold
                };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(LibInternal.SmartCheckStub.SmartCheckV20200825.ValidatorRangeType)), ex);
            }
        }
    }
}
