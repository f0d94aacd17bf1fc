/*
 * Copies five digital-input limits field by field between the business and service forms, with no
 * conversion in either direction: minimal and maximal frequency, minimal and maximal voltage, and
 * maximal speed.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;

using BusinessEntity = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device.NhLimits;
using ServiceEntity = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623.LimitsType;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623;

public class NhLimitsTranslator : EntityMapperTranslator<BusinessEntity, ServiceEntity>
{
    #region Methods

    protected override ServiceEntity BusinessToService(IEntityTranslatorService service, BusinessEntity value)
    {
        try
        {
            // Since these are plain copies, a null value is the evident way this body throws. The
            // resulting NullReferenceException is turned into a CommunicationTranslatorException
            // by the catch below.
            return new ServiceEntity()
            {
                MaximalDigitalInputFrequency = value.MaximalDigitalInputFrequency,
                MaximalDigitalInputSpeed = value.MaximalDigitalInputSpeed,
                MaximalDigitalInputVoltage = value.MaximalDigitalInputVoltage,
                MinimalDigitalInputFrequency = value.MinimalDigitalInputFrequency,
                MinimalDigitalInputVoltage = value.MinimalDigitalInputVoltage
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
            // Property for property, this mirrors BusinessToService. No cast is applied, so each
            // pair of properties must be assignable as it stands.
            return new NhLimits()
            {
                MaximalDigitalInputFrequency = value.MaximalDigitalInputFrequency,
                MaximalDigitalInputSpeed = value.MaximalDigitalInputSpeed,
                MaximalDigitalInputVoltage = value.MaximalDigitalInputVoltage,
                MinimalDigitalInputFrequency = value.MinimalDigitalInputFrequency,
                MinimalDigitalInputVoltage = value.MinimalDigitalInputVoltage
            };
        }
        catch (Exception e)
        {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(ServiceEntity)}", e);
        }
    }

    #endregion
}
