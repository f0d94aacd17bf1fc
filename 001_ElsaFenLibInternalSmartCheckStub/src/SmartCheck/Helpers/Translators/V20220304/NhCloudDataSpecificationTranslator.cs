/*
 * Copies the single VibrationDataOnly setting between the business entity NhCloudDataSpecification
 * and the service type CloudDataSpecificationType, in both directions.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.GarritixCloud;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhCloudDataSpecificationTranslator :
        EntityMapperTranslator<NhCloudDataSpecification,
            CloudDataSpecificationType>
    {
        protected override CloudDataSpecificationType BusinessToService(IEntityTranslatorService service,
            NhCloudDataSpecification value)
        {
            // If value is null, reading its property throws NullReferenceException. The catch
            // rethrows this as CommunicationTranslatorException naming NhCloudDataSpecification
            // and keeps the original as the inner exception.
            try
            {
                return new CloudDataSpecificationType
                {
                    VibrationDataOnly = value.VibrationDataOnly,
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCloudDataSpecification)}", e);
            }
        }

        protected override NhCloudDataSpecification ServiceToBusiness(IEntityTranslatorService service,
            CloudDataSpecificationType value)
        {
            // Failures are wrapped the same way here, but the message names
            // CloudDataSpecificationType, so the failing direction can be told from the message.
            try
            {
                return new NhCloudDataSpecification
                {
                    VibrationDataOnly = value.VibrationDataOnly,
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(CloudDataSpecificationType)}", e);
            }
        }
    }
}
