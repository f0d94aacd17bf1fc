/*
 * Converts device communication settings between the business entity and the SmartCheck service
 * type. Both parts are handed to the shared translation service: the RS485 settings, which may be
 * absent, and the TCP settings. Any failure, including one from a nested translation, is rethrown
 * as a CommunicationTranslatorException naming the source type.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using NhExternalCommunicationSettings = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device.NhCommunicationSettings;
using SmartCheckExternalCommunicationSettingsType = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.CommunicationSettingsType;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhCommunicationSettingsTranslator: EntityMapperTranslator<NhExternalCommunicationSettings, SmartCheckExternalCommunicationSettingsType>
    {
		protected override SmartCheckExternalCommunicationSettingsType BusinessToService(
			IEntityTranslatorService service,
			NhExternalCommunicationSettings value)
		{
		    try
		    {
                // Only the RS485 part is checked for null here. TcpSettings is always passed to
                // the service, so how a missing TCP block is handled rests with that translation.
                return new SmartCheckExternalCommunicationSettingsType
		        {
                    RS485Settings = value.Rs485Settings == null ? null : service.Translate<SmartCheckStub.SmartCheckV20181030.RS485SettingsType>(value.Rs485Settings),
                    TcpSettings = service.Translate<SmartCheckStub.SmartCheckV20181030.TcpSettingsType>(value.TcpSettings)
                };
		    }
		    catch (Exception e)
		    {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhExternalCommunicationSettings)), e);
            }
        }

        protected override NhExternalCommunicationSettings ServiceToBusiness(
			IEntityTranslatorService service,
			SmartCheckExternalCommunicationSettingsType value)
		{
		    try
		    {
                // The reverse direction has the same asymmetry: a null RS485Settings gives a null
                // Rs485Settings, while TcpSettings is translated unconditionally.
                return new NhExternalCommunicationSettings
		        {
                    Rs485Settings  = value.RS485Settings == null ? null : service.Translate<NhBusinessEntities.BusinessEntities.Details.Device.NhRs485Settings>(value.RS485Settings),
                    TcpSettings = service.Translate<NhBusinessEntities.BusinessEntities.Details.Device.NhTcpSettings>(value.TcpSettings)
                };
		    }
		    catch (Exception e)
		    {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(SmartCheckExternalCommunicationSettingsType)), e);
            }
        }
    }
}
