/*
 * Converts validator details between the business entity and the SmartCheck service type in both
 * directions. The calculation type and the array of ranges are handed to the shared translator
 * service, which returns the target type. Any failure in either direction is rethrown as a
 * CommunicationTranslatorException that names the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
   /// <summary>
   /// Maps NhValidatorDetails to and from ValidatorDetailsXmlType.
   /// </summary>
   public class NhValidatorDetailsTranslator : EntityMapperTranslator<NhValidatorDetails, ValidatorDetailsXmlType>
    {
        #region Protected Methods

        /// <summary>
        /// Implements BusinessToService method.
        /// </summary>
        /// <param name="service">The service.</param>
        /// <param name="value">The NhValidatorDetails to translate to ValidatorDetailsXmlType.</param>
        /// <returns>The translated value.</returns>
        protected override ValidatorDetailsXmlType BusinessToService(IEntityTranslatorService service, NhValidatorDetails value)
        {
            try
            {
                // A business CalculationType with no value becomes
                // TriggerValidatorCalculationType.MIN on the service side. Translating the result
                // back therefore gives whatever the service maps MIN to, not null. The
                // ValidatorRange array is translated without a null check.
                return new ValidatorDetailsXmlType
                {
                    CalculationType = value.CalculationType.HasValue ? service.Translate<TriggerValidatorCalculationType>(value.CalculationType) : TriggerValidatorCalculationType.MIN,
                    ValidatorRange = service.Translate<ValidatorRangeType[]>(value.ValidatorRange),
                };
            }
            catch (Exception xException)
            {
                // Any exception raised while building the object is wrapped, including one caused
                // by reading a member of a null value or one from the inner Translate calls. The
                // original exception is kept as the inner exception.
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhValidatorDetails)), xException);
            }
        }

        /// <summary>
        /// Implements ServiceToBusiness method.
        /// </summary>
        /// <param name="service">The service.</param>
        /// <param name="value">The ValidatorDetailsXmlType to translate to NhValidatorDetails.</param>
        /// <returns>The translated value.</returns>
        protected override NhValidatorDetails ServiceToBusiness(IEntityTranslatorService service, ValidatorDetailsXmlType value)
        {
            try
            {
                // The service-side CalculationType is passed straight to Translate with no
                // default, because the service type has no missing case to handle here.
                return new NhValidatorDetails
                {
                    CalculationType = service.Translate<Basics.Enumerations.TriggerValidatorCalculation>(value.CalculationType),
                    ValidatorRange = service.Translate<NhValidatorRange[]>(value.ValidatorRange),
                };
            }
            catch (Exception xException)
            {
                // The message names the service type, so the message shows which direction failed.
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(ValidatorDetailsXmlType)), xException);
            }
        }

        #endregion Protected Methods
    }
}
