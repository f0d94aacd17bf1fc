using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.GarritixCloud;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    /// <summary>
    /// Implements the <see cref="NhCloudDataSpecification"/> and <see cref="CloudDataSpecificationType"/> translator.
    /// </summary>
    /// <seealso cref="EntityTranslatorFactory"/>
    public class NhCloudDataSpecificationTranslator : EntityMapperTranslator<NhCloudDataSpecification, CloudDataSpecificationType>
    {
        /// <summary>
        /// Business to Service data model translation helper.
        /// </summary>
        /// <param name="service">Method used for translation</param>
        /// <param name="value">Source</param>
        /// <returns>translated data model</returns>
        protected override CloudDataSpecificationType BusinessToService(IEntityTranslatorService service, NhCloudDataSpecification value)
        {
            // A single flag is copied, so the wrapper mainly reports unexpected failures such as a
            // null source.
            try
            {
                // VibrationDataOnly is copied without any change.
                return new CloudDataSpecificationType
                {
                    VibrationDataOnly = value.VibrationDataOnly
                };
            }
            catch (Exception ex)
            {
                // The message names the business type that could not be converted.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCloudDataSpecification)}", ex);
            }
        }

        /// <summary>
        /// Service to Business data model translation helper.
        /// </summary>
        /// <param name="service">Method used for translation</param>
        /// <param name="value">Source</param>
        /// <returns>translated data model</returns>
        protected override NhCloudDataSpecification ServiceToBusiness(IEntityTranslatorService service, CloudDataSpecificationType value)
        {
            // This is the exact inverse of the business-to-service mapping.
            try
            {
                // VibrationDataOnly is copied without any change.
                return new NhCloudDataSpecification
                {
                    VibrationDataOnly = value.VibrationDataOnly
                };
            }
            catch (Exception ex)
            {
                // The message names the service type that could not be converted.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(CloudDataSpecificationType)}", ex);
            }
        }
    }
}
