/*
 * Maps communication settings between NhCommunicationSettings and CommunicationSettingsType by
 * handing each sub-object, the RS485 and TCP settings, to the translator service passed in. Only
 * the RS485 settings are treated as optional. Any exception from either nested translation is
 * wrapped in a CommunicationTranslatorException naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhCommunicationSettingsTranslator : EntityMapperTranslator<NhCommunicationSettings, CommunicationSettingsType>
    {
        #region Protected Methods

        protected override CommunicationSettingsType BusinessToService(IEntityTranslatorService service, NhCommunicationSettings value)
        {
            try
            {
                CommunicationSettingsType service_value = new CommunicationSettingsType();

                // RS485 settings may be absent: a null source stays null, and the service is not
                // called.
                service_value.RS485Settings = ((value.Rs485Settings == null) ? null : service.Translate<RS485SettingsType>(value.Rs485Settings));
                // TCP settings get no null check, so a null value is passed straight to the
                // service. Any exception that results is wrapped by the catch below.
                service_value.TcpSettings = service.Translate<TcpSettingsType>(value.TcpSettings);

                return service_value;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCommunicationSettings)), e);
            }
        }

        protected override NhCommunicationSettings ServiceToBusiness(IEntityTranslatorService service, CommunicationSettingsType value)
        {
            try
            {
                NhCommunicationSettings business_value = new NhCommunicationSettings();

                // Same optional handling as BusinessToService, so a missing RS485 block survives
                // translation in either direction as null.
                business_value.Rs485Settings = ((value.RS485Settings == null) ? null : service.Translate<NhRs485Settings>(value.RS485Settings));
                // As in the other direction, a null TcpSettings reaches the service unchecked.
                business_value.TcpSettings = service.Translate<NhTcpSettings>(value.TcpSettings);

                return business_value;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(CommunicationSettingsType)), e);
            }
        }

        #endregion

    }
}
