/*
 * Converts device communication settings between NhCommunicationSettings and
 * CommunicationSettingsType, which hold an RS-485 part and a TCP part. The translation service
 * converts both parts. The RS-485 part may be absent and is then left null. The TCP part is passed
 * to the service without a check in both directions.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhCommunicationSettingsTranslator : ElsaFen.LibInternal.Basics.EntityTranslator.Helpers.EntityMapperTranslator<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device.NhCommunicationSettings, ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128.CommunicationSettingsType>
    {
        protected override ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128.CommunicationSettingsType BusinessToService(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device.NhCommunicationSettings value)
        {
            try
            {
                return new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128.CommunicationSettingsType
                {
                    RS485Settings = value.Rs485Settings == null ? null : service.Translate<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128.RS485SettingsType>(value.Rs485Settings),
                    TcpSettings = service.Translate<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128.TcpSettingsType>(value.TcpSettings)
                };
            }
            catch (System.Exception ex)
            {
                // An exception from either nested Translate call is wrapped with a message naming
                // NhCommunicationSettings, and the original is kept as the inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device.NhCommunicationSettings)), ex);
            }
        }

        protected override ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device.NhCommunicationSettings ServiceToBusiness(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128.CommunicationSettingsType value)
        {
            try
            {
                return new ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device.NhCommunicationSettings
                {
                    Rs485Settings = value.RS485Settings == null ? null : service.Translate<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device.NhRs485Settings>(value.RS485Settings),
                    TcpSettings = service.Translate<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device.NhTcpSettings>(value.TcpSettings)
                };
            }
            catch (System.Exception ex)
            {
                // The message names the service type, marking a failure while converting data
                // received from the service.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128.CommunicationSettingsType)), ex);
            }
        }
    }
}
