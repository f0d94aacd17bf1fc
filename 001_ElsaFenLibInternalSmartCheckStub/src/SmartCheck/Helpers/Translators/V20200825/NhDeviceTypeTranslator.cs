/*
 * Converts a device type between the business NhDeviceType and the service DeviceTypeType. The
 * guid identity travels as a string and the name is copied as is. The nested details go to the
 * translator service with DeviceTypeDetailsXmlType or NhDeviceTypeDetails as the target, the same
 * pair the details translator maps. Both directions wrap any failure in a
 * CommunicationTranslatorException naming the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using System;
using BusinessEntities = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ServiceEntities = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhDeviceTypeTranslator : EntityMapperTranslator<BusinessEntities.NhDeviceType, ServiceEntities.DeviceTypeType>
    {
        protected override ServiceEntities.DeviceTypeType BusinessToService(IEntityTranslatorService service, BusinessEntities.NhDeviceType value)
        {
            try
            {
                // Guid.ToString() with no format gives the hyphenated 32-hex-digit form, which new
                // Guid in ServiceToBusiness parses back to the same value.
                return new ServiceEntities.DeviceTypeType
                {
                    CurrentUuid = value.CurrentUuid.ToString(),
                    DeviceTypeDetails = service.Translate<ServiceEntities.DeviceTypeDetailsXmlType>(value.DeviceTypeDetailsObject),
                    Name = value.Name
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(BusinessEntities.NhDeviceType)}", ex);
            }
        }

        protected override BusinessEntities.NhDeviceType ServiceToBusiness(IEntityTranslatorService service, ServiceEntities.DeviceTypeType value)
        {
            try
            {
                // CurrentUuid is required: new Guid throws on a null or malformed string, and the
                // catch below rewraps that error. Unlike the device translator, there are no
                // optional guids here.
                return new BusinessEntities.NhDeviceType
                {
                    CurrentUuid = new Guid(value.CurrentUuid),
                    DeviceTypeDetailsObject = service.Translate<NhDeviceTypeDetails>(value.DeviceTypeDetails),
                    Name = value.Name
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ServiceEntities.DeviceTypeType)}", ex);
            }
        }
    }
}
