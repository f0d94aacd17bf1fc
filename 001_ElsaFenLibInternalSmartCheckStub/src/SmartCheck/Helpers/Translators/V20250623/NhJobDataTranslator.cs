/*
 * Translates job measurement data between a business form with Guid identifiers and a service form
 * with string identifiers, renaming TimeStamp to MeasurementTimeStamp along the way. JobConfig is
 * optional on both sides: a null Guid becomes a null string and a null string becomes a null Guid,
 * so its absence survives a round trip.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;

using BusinessEntity = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhJobData;
using ServiceEntity = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623.JobDataType;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623;

public class NhJobDataTranslator : EntityMapperTranslator<BusinessEntity, ServiceEntity>
{
    #region Methods

    protected override ServiceEntity BusinessToService(IEntityTranslatorService service, BusinessEntity value)
    {
        try
        {
            return new ServiceEntity()
            {
                CurrentUuid = value.CurrentUuid.ToString(),
                JobConfig = value.JobConfigGuid?.ToString(),
                MeasurementTimeStamp = value.TimeStamp
            };
        }
        catch (Exception e)
        {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(BusinessEntity)}", e);
        }
    }

    /// <summary>
    /// CurrentUuid and a present JobConfig must be parseable Guid strings, otherwise a translation
    /// error is thrown.
    /// </summary>
    protected override BusinessEntity ServiceToBusiness(IEntityTranslatorService service, ServiceEntity value)
    {
        try
        {
            return new BusinessEntity
            {
                CurrentUuid = new Guid(value.CurrentUuid),
                TimeStamp = value.MeasurementTimeStamp,
                JobConfigGuid = value.JobConfig != null ? new Guid(value.JobConfig) : (Guid?)null
            };
        }
        catch (Exception e)
        {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(ServiceEntity)}", e);
        }
    }

    #endregion
}
