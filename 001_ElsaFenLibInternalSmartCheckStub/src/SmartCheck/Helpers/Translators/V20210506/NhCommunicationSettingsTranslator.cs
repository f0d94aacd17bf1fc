/*
 * Translates communication settings, made up of RS485 and TCP settings, between business and
 * service form. The RS485 part is optional and stays null when missing. In both directions the TCP
 * part is passed to service.Translate without a null check.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506;

public class NhCommunicationSettingsTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhCommunicationSettings, CommunicationSettingsType>
{
    /// <inheritdoc />
    protected override CommunicationSettingsType BusinessToService(IEntityTranslatorService service, NhCommunicationSettings value)
    {
        try
        {
            // The member is named RS485Settings on the service type and Rs485Settings on the
            // business type, and each direction maps one onto the other.
            return new CommunicationSettingsType
            {
                RS485Settings = value.Rs485Settings == null ? null : service.Translate<RS485SettingsType>(value.Rs485Settings),
                TcpSettings = service.Translate<TcpSettingsType>(value.TcpSettings),
            };
        }
        catch (Exception exception)
        {
            // A failure in either nested translation is caught and wrapped again under this type's
            // name.
            var message = $"Cannot translate {typeof(NhCommunicationSettings)}";
            throw new CommunicationTranslatorException(message, exception);
        }
    }

    /// <inheritdoc />
    protected override NhCommunicationSettings ServiceToBusiness(IEntityTranslatorService service, CommunicationSettingsType value)
    {
        try
        {
            return new NhCommunicationSettings
            {
                Rs485Settings = value.RS485Settings == null ? null : service.Translate<NhRs485Settings>(value.RS485Settings),
                TcpSettings = service.Translate<NhTcpSettings>(value.TcpSettings),
            };
        }
        catch (Exception exception)
        {
            var message = $"Cannot translate {typeof(CommunicationSettingsType)}";
            throw new CommunicationTranslatorException(message, exception);
        }
    }
}
