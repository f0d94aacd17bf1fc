/*
 * Converts a trigger assignment in both directions between the business entity, which holds the
 * job configuration and trigger as Guid values, and the service type, which carries them as
 * strings. The Active flag is copied unchanged.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;

using BusinessEntity = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhJobConfigTriggerMap;
using ServiceEntity = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623.JobConfigTriggerMapType;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623;

public class NhJobConfigTriggerMapTranslator : EntityMapperTranslator<BusinessEntity, ServiceEntity>
{
    #region Methods

    protected override ServiceEntity BusinessToService(IEntityTranslatorService service, BusinessEntity value)
    {
        try
        {
            // Both identifiers are written with the default Guid.ToString format: 32 lowercase hex
            // digits in hyphen-separated groups.
            return new ServiceEntity()
            {
                Active = value.Active,
                JobConfig = value.JobConfigGuid.ToString(),
                Trigger = value.TriggerGuid.ToString()
            };
        }
        catch (Exception e)
        {
            // Any failure, such as a null value, is rethrown as a CommunicationTranslatorException
            // that names the full business type and keeps the original exception as its inner
            // exception.
            throw new CommunicationTranslatorException($"Cannot translate {typeof(BusinessEntity)}", e);
        }
    }

    protected override BusinessEntity ServiceToBusiness(IEntityTranslatorService service, ServiceEntity value)
    {
        try
        {
            // new Guid throws on a null or malformed JobConfig or Trigger string, and that failure
            // is wrapped by the catch below.
            return new BusinessEntity()
            {
                Active = value.Active,
                JobConfigGuid = new Guid(value.JobConfig),
                TriggerGuid = new Guid(value.Trigger)
            };
        }
        catch (Exception e)
        {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(ServiceEntity)}", e);
        }
    }

    #endregion
}
