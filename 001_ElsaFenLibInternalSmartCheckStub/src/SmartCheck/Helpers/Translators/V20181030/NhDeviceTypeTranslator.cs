/*
 * Converts a device type between the business NhDeviceType and the V20181030 DeviceTypeType
 * message, copying the current id, the name and the details. The details object is passed to the
 * translator service for its own translation. Errors in either direction are wrapped in a
 * CommunicationTranslatorException naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using fag = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using unv = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using fagTransHelper = ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhDeviceTypeTranslator : fagTransHelper.EntityMapperTranslator<NhDeviceType, unv.DeviceTypeType>
    {
        protected override unv.DeviceTypeType BusinessToService(IEntityTranslatorService service, NhDeviceType value)
        {
            try
            {
                // Only these three members are set on the message, and CurrentUuid is written in
                // the default hyphenated Guid form.
                var deviceType = new unv.DeviceTypeType
                {
                    CurrentUuid = value.CurrentUuid.ToString(),
                    DeviceTypeDetails = service.Translate<unv.DeviceTypeDetailsXmlType>(value.DeviceTypeDetailsObject),
                    Name = value.Name,
                };

                return deviceType;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhDeviceType)), ex);
            }
        }

        protected override NhDeviceType ServiceToBusiness(IEntityTranslatorService service, unv.DeviceTypeType value)
        {
            try
            {
                // new Guid throws on a null or malformed CurrentUuid, and that error is rethrown
                // below as a CommunicationTranslatorException for DeviceTypeType.
                var nhDeviceType = new NhDeviceType
                {
                    CurrentUuid = new Guid(value.CurrentUuid),
                    DeviceTypeDetailsObject = service.Translate<fag.NhDeviceTypeDetails>(value.DeviceTypeDetails),
                    Name = value.Name,
                };

                return nhDeviceType;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(unv.DeviceTypeType)), ex);
            }
        }
    }
}
