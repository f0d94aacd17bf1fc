/*
 * Converts the cloud data specification between NhCloudDataSpecification and
 * CloudDataSpecificationType by copying its one flag, VibrationDataOnly, unchanged in both
 * directions.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.GarritixCloud;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919;

public class NhCloudDataSpecificationTranslator : EntityMapperTranslator<NhCloudDataSpecification,
    CloudDataSpecificationType>
{
    /// <summary>
    /// Any exception, such as one from a null value, is rethrown as a
    /// CommunicationTranslatorException. Its message names the full source type and the original is
    /// kept as inner exception.
    /// </summary>
    protected override CloudDataSpecificationType BusinessToService(IEntityTranslatorService service,
        NhCloudDataSpecification value)
    {
        try
        {
            return new CloudDataSpecificationType()
            {
                VibrationDataOnly = value.VibrationDataOnly,
            };
        }
        catch (Exception ex)
        {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCloudDataSpecification)}", ex);
        }
    }

    /// <summary>
    /// Inverse of BusinessToService, with the same wrapping of failures under the service type's
    /// name.
    /// </summary>
    protected override NhCloudDataSpecification ServiceToBusiness(IEntityTranslatorService service,
        CloudDataSpecificationType value)
    {
        try
        {
            return new NhCloudDataSpecification()
            {
                VibrationDataOnly = value.VibrationDataOnly,
            };
        }
        catch (Exception ex)
        {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(CloudDataSpecificationType)}", ex);
        }
    }
}
