/*
 * Maps a device type between business and service forms. The current Uuid is carried as a string
 * and the name is copied unchanged. The details object is translated through the translator
 * service. A failure in either direction is wrapped in a CommunicationTranslatorException that
 * names the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

using ServiceType = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.DeviceTypeType;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhDeviceTypeTranslator : EntityMapperTranslator<NhDeviceType, ServiceType>
    {
        protected override ServiceType BusinessToService(IEntityTranslatorService service, NhDeviceType value)
        {
            try
            {
                // CurrentUuid goes out in the hyphenated ToString form, which new Guid in
                // ServiceToBusiness reads back to the same value.
                var serviceType = new ServiceType
                                      {
                                          CurrentUuid = value.CurrentUuid.ToString(),
                                          DeviceTypeDetails = service.Translate<SmartCheckStub.SmartCheckV20221117.DeviceTypeDetailsXmlType>(value.DeviceTypeDetailsObject),
                                          Name = value.Name
                                      };
                return serviceType;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhDeviceType)}", e);
            }
        }

        protected override NhDeviceType ServiceToBusiness(IEntityTranslatorService service, ServiceType value)
        {
            try
            {
                // new Guid throws when CurrentUuid is null or not a Guid string, so a service
                // object without a valid Uuid cannot be translated. The catch below wraps that
                // error.
                var nhDeviceType = new NhDeviceType
                                       {
                                           CurrentUuid = new Guid(value.CurrentUuid),
                                           DeviceTypeDetailsObject = service.Translate<NhDeviceTypeDetails>(value.DeviceTypeDetails),
                                           Name = value.Name
                                       };
                return nhDeviceType;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ServiceType)}", e);
            }
        }
    }
}
