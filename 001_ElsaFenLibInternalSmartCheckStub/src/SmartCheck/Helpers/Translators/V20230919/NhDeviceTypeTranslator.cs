/*
 * Converts a device type between NhDeviceType and DeviceTypeType. CurrentUuid travels as a string,
 * Name is copied, and the details object is passed to the translator service, which
 * NhDeviceTypeDetailsTranslator handles. Failures are wrapped in CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    public class NhDeviceTypeTranslator : EntityMapperTranslator<NhDeviceType, DeviceTypeType>
    {
        protected override DeviceTypeType BusinessToService(IEntityTranslatorService service, NhDeviceType value)
        {
            try
            {
                return new DeviceTypeType
                {
                    CurrentUuid = value.CurrentUuid.ToString(),
                    DeviceTypeDetails = service.Translate<DeviceTypeDetailsXmlType>(value.DeviceTypeDetailsObject),
                    Name = value.Name
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhDeviceType)}", ex);
            }
        }

        protected override NhDeviceType ServiceToBusiness(IEntityTranslatorService service, DeviceTypeType value)
        {
            try
            {
                return new NhDeviceType
                {
                    CurrentUuid = new Guid(value.CurrentUuid),
                    DeviceTypeDetailsObject = service.Translate<NhDeviceTypeDetails>(value.DeviceTypeDetails),
                    Name = value.Name
                };
            }
            catch (Exception ex)
            {
                // The message names the wire type, which shows the failure happened while reading
                // a DeviceTypeType.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(DeviceTypeType)}", ex);
            }
        }
    }
}
