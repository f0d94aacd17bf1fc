/*
 * Maps a validator assignment in both directions. Guid identifiers of the job configuration and
 * the validator become strings on the service side and are parsed back on return, and Active
 * passes through.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;

using BusinessEntity = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhJobConfigValidatorMap;
using ServiceEntity = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623.JobConfigValidatorMapType;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623;

public class NhJobConfigValidatorMapTranslator : EntityMapperTranslator<BusinessEntity, ServiceEntity>
{
    #region Methods

    protected override ServiceEntity BusinessToService(IEntityTranslatorService service, BusinessEntity value)
    {
        try
        {
            // The strings are always produced by Guid.ToString, so an identifier that arrived
            // uppercase or in braces goes back out in hyphenated lowercase form.
            return new ServiceEntity()
            {
                Active = value.Active,
                JobConfig = value.JobConfigGuid.ToString(),
                Validator = value.ValidatorGuid.ToString()
            };
        }
        catch (Exception e)
        {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(BusinessEntity)}", e);
        }
    }

    protected override BusinessEntity ServiceToBusiness(IEntityTranslatorService service, ServiceEntity value)
    {
        try
        {
            // Parsing runs inside the try, so a missing or badly formed JobConfig or Validator
            // string reaches callers as a CommunicationTranslatorException rather than the raw
            // FormatException or ArgumentNullException.
            return new BusinessEntity()
            {
                Active = value.Active,
                JobConfigGuid = new Guid(value.JobConfig),
                ValidatorGuid = new Guid(value.Validator)
            };
        }
        catch (Exception e)
        {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(ServiceEntity)}", e);
        }
    }

    #endregion
}
