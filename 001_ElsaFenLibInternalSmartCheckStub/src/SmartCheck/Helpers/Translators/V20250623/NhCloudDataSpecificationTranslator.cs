/*
 * Copies the single VibrationDataOnly setting of a cloud data specification between the business
 * entity and the service type. Each direction builds a new object and assigns that one value. The
 * translator service argument is not used.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.GarritixCloud;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    /// <summary>
    /// A translator implementation for translating between <see cref="NhCloudDataSpecification"/> and <see cref="CloudDataSpecificationType"/>
    /// </summary>
    public class NhCloudDataSpecificationTranslator : EntityMapperTranslator<NhCloudDataSpecification, CloudDataSpecificationType>
    {
        /// <inheritdoc/>
        protected override CloudDataSpecificationType BusinessToService(IEntityTranslatorService service, NhCloudDataSpecification value)
        {
            try
            {
                // A null value throws when VibrationDataOnly is read, and the catch below turns
                // that into a CommunicationTranslatorException.
                return new CloudDataSpecificationType()
                {
                    VibrationDataOnly = value.VibrationDataOnly
                };
            }
            catch (Exception exception)
            {
                // The original exception stays available as the inner exception, and the message
                // names the business type.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCloudDataSpecification)}", exception);
            }
        }

        /// <inheritdoc/>
        protected override NhCloudDataSpecification ServiceToBusiness(IEntityTranslatorService service, CloudDataSpecificationType value)
        {
            try
            {
                // The mirror mapping; no conversion is applied to VibrationDataOnly in either
                // direction.
                return new NhCloudDataSpecification()
                {
                    VibrationDataOnly = value.VibrationDataOnly
                };
            }
            catch (Exception exception)
            {
                // The message names the service type, so the message alone tells which direction
                // failed.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(CloudDataSpecificationType)}", exception);
            }
        }
    }
}
