/*
 * Converts LED settings. EnableStatusLed is copied directly, and the optional DisableUntil
 * timestamp is mapped between a nullable DateTime and a DateTime paired with a Specified flag.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;

using BusinessEntity = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device.NhLedSettings;
using ServiceEntity = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623.LedSettingsType;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623;

public class NhLedSettingsTranslator : EntityMapperTranslator<BusinessEntity, ServiceEntity>
{
    #region Methods

    protected override ServiceEntity BusinessToService(IEntityTranslatorService service, BusinessEntity value)
    {
        try
        {
            return new ServiceEntity()
            {
                DisableUntil = value.DisableUntil ?? default(DateTime),
                DisableUntilSpecified = value.DisableUntil.HasValue,
                EnableStatusLed = value.EnableStatusLed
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
            return new NhLedSettings()
            {
                DisableUntil = value.DisableUntilSpecified ? value.DisableUntil : null,
                EnableStatusLed = value.EnableStatusLed
            };
        }
        catch (Exception e)
        {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(ServiceEntity)}", e);
        }
    }

    #endregion
}
