/*
 * Copies a validator's lower and upper thresholds between the business range and the service range
 * type. Both directions copy the two fields as they are and do not use the translator service. A
 * failure is rethrown as a CommunicationTranslatorException that names the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    /// <summary>
    /// Per-item mapping for the NhValidatorRange and ValidatorRangeType pair.
    /// </summary>
    public class NhValidatorRangeTranslator : EntityMapperTranslator<NhValidatorRange, ValidatorRangeType>
    {
        #region Protected Methods

        /// <summary>
        /// Implements BusinessToService method.
        /// </summary>
        /// <param name="service">The service.</param>
        /// <param name="value">The NhValidatorRange to translate to ValidatorRangeType.</param>
        /// <returns>The translated value.</returns>
        protected override ValidatorRangeType BusinessToService(IEntityTranslatorService service, NhValidatorRange value)
        {
            try
            {
                // The thresholds are assigned unchanged, with no check that the lower value is
                // below the upper. A range of 5 and 10 arrives as 5 and 10.
                return new ValidatorRangeType
                {
                    LowerThreshold = value.LowerThreshold,
                    UpperThreshold = value.UpperThreshold,
                 };
            }
            catch (Exception xException)
            {
                // In practice this catch sees only a failure from reading the members of value,
                // such as a null value.
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhValidatorRange)), xException);
            }
        }

        /// <summary>
        /// Implements ServiceToBusiness method.
        /// </summary>
        /// <param name="service">The service.</param>
        /// <param name="value">The ValidatorRangeType to translate to NhValidatorRange.</param>
        /// <returns>The translated value.</returns>
        protected override NhValidatorRange ServiceToBusiness(IEntityTranslatorService service, ValidatorRangeType value)
        {
            try
            {
                // This is the exact reverse of BusinessToService, so a round trip keeps both
                // thresholds the same.
                return new NhValidatorRange
                {
                    LowerThreshold = value.LowerThreshold,
                    UpperThreshold = value.UpperThreshold,
                 };
            }
            catch (Exception xException)
            {
                // The message names ValidatorRangeType as the source that failed.
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(ValidatorRangeType)), xException);
            }
        }

        #endregion Protected Methods
    }
}
