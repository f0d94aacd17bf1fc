/*
 * Converts communication settings between NhCommunicationSettings and CommunicationSettingsType.
 * The RS485 and TCP blocks are each delegated to the service. The property is spelled
 * Rs485Settings on the business side and RS485Settings on the service side.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919;

public class NhCommunicationSettingsTranslator : EntityMapperTranslator<NhCommunicationSettings,
    CommunicationSettingsType>
{
    protected override CommunicationSettingsType BusinessToService(IEntityTranslatorService service,
        NhCommunicationSettings value)
    {
        try
        {
            // RS485 is optional, and a null Rs485Settings stays null without reaching the service.
            // TcpSettings has no null guard and is always passed to the service, so the outcome
            // for a missing TCP block depends on that call, with any exception wrapped here.
            return new CommunicationSettingsType()
            {
                RS485Settings =
                    value.Rs485Settings == null ? null : service.Translate<RS485SettingsType>(value.Rs485Settings),
                TcpSettings = service.Translate<TcpSettingsType>(value.TcpSettings),
            };
        }
        catch (Exception ex)
        {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCommunicationSettings)}", ex);
        }
    }

    /// <summary>
    /// Reverse mapping with the same rule: RS485 is null-checked and TCP is always translated.
    /// </summary>
    protected override NhCommunicationSettings ServiceToBusiness(IEntityTranslatorService service,
        CommunicationSettingsType value)
    {
        try
        {
            return new NhCommunicationSettings()
            {
                Rs485Settings = value.RS485Settings == null
                    ? null
                    : service.Translate<NhRs485Settings>(value.RS485Settings),
                TcpSettings = service.Translate<NhTcpSettings>(value.TcpSettings),
            };
        }
        catch (Exception ex)
        {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(CommunicationSettingsType)}", ex);
        }
    }
}
