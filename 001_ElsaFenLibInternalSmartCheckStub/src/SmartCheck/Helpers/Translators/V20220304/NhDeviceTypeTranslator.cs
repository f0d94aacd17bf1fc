/*
 * Converts a device type between NhDeviceType and DeviceTypeType. It copies the name, turns
 * CurrentUuid between Guid and string, and hands the details object to the translator service.
 * That service needs a translator between NhDeviceTypeDetails and DeviceTypeDetailsXmlType, such
 * as NhDeviceTypeDetailsTranslator. Errors in either direction are rethrown as
 * CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhDeviceTypeTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhBusinessEntities.BusinessEntities.NhDeviceType, SmartCheckStub.SmartCheckV20220304.DeviceTypeType>
    {
        protected override DeviceTypeType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhBusinessEntities.BusinessEntities.NhDeviceType value)
        {
            try
            {
                // CurrentUuid is formatted by Guid.ToString() in its hyphenated 32-digit form,
                // which new Guid(string) in ServiceToBusiness parses back unchanged.
                return new DeviceTypeType()
                {
                    CurrentUuid = value.CurrentUuid.ToString(),
                    DeviceTypeDetails = service.Translate<SmartCheckStub.SmartCheckV20220304.DeviceTypeDetailsXmlType>(value.DeviceTypeDetailsObject),
                    Name = value.Name,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhBusinessEntities.BusinessEntities.NhDeviceType)), ex);
            }
        }

        protected override NhBusinessEntities.BusinessEntities.NhDeviceType ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, DeviceTypeType value)
        {
            try
            {
                // CurrentUuid is required here, with no null check: a null or malformed string
                // makes new Guid throw, and the catch wraps that error with the service type's
                // name.
                return new NhBusinessEntities.BusinessEntities.NhDeviceType()
                {
                    CurrentUuid = new Guid(value.CurrentUuid),
                    DeviceTypeDetailsObject = service.Translate<NhBusinessEntities.BusinessEntities.Details.Device.NhDeviceTypeDetails>(value.DeviceTypeDetails),
                    Name = value.Name,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(SmartCheckStub.SmartCheckV20220304.DeviceTypeType)), ex);
            }
        }
    }
}
