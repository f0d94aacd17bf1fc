namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    using System;

    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

    /// <summary>
    /// The XML/Business translator for wcf.
    /// </summary>
    public class NhDefaultValuesTranslator : EntityMapperTranslator<NhDefaultValues, DefaultValuesType>
    {
        /// <summary>
        /// Translate a business object to a xml type.
        /// </summary>
        /// <param name="service">The service provider for retrieving other translators.</param>
        /// <param name="value">The NH Default Values.</param>
        /// <returns>The XML object</returns>
        protected override DefaultValuesType BusinessToService(IEntityTranslatorService service, NhDefaultValues value)
        {
            try
            {
                // The spectral-line count goes through the service's own translator for the
                // enumeration, while the sample count is copied directly. Changing either
                // enumeration therefore needs that mapping translator kept in step.
                var constructed = new DefaultValuesType
                                      {
                                          NoSpectralLines = service.Translate<NoSpectralLinesType>(value.NoSpectralLines),
                                          NoTriggerValidatorSamples = value.NoTriggerValidatorSamples
                                      };
                // A null value or a failed enumeration mapping surfaces through the catch below
                // rather than returning a partial object.
                return constructed;
            }
            catch (Exception ex)
            {
                // Wraps any failure in a translation error naming the business type.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhDefaultValues)), ex);
            }
        }

        /// <summary>
        /// Translate a xml type to a business object.
        /// </summary>
        /// <param name="service">The service provider for retrieving other translators.</param>
        /// <param name="value">The xml Default Values.</param>
        /// <returns>The business object</returns>
        protected override NhDefaultValues ServiceToBusiness(IEntityTranslatorService service, DefaultValuesType value)
        {
            try
            {
                // The enumeration is translated to the business enumeration by the service, and
                // the sample count is copied unchanged in this direction as well.
                var constructed = new NhDefaultValues
                                      {
                                          NoSpectralLines = service.Translate<Basics.Enumerations.NoSpectralLines>(value.NoSpectralLines),
                                          NoTriggerValidatorSamples = value.NoTriggerValidatorSamples
                                      };
                return constructed;
            }
            catch (Exception ex)
            {
                // Names the message type so the failing direction is visible.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(DefaultValuesType)), ex);
            }
        }
    }
}
