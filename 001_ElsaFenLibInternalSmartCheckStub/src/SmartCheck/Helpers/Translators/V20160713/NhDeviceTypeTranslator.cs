/*
 * Converts a device type between the business entity and the service contract. Only the current
 * identifier, the name and the type details are carried over. The details are passed to the shared
 * translation service, asking for DeviceTypeDetailsXmlType or NhDeviceTypeDetails depending on
 * direction. Failures are wrapped in a CommunicationTranslatorException naming the source type,
 * with the original kept as the inner exception.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    /// <summary>
    /// Class for translation of <see cref="NhDeviceType" />.
    /// </summary>
    public class NhDeviceTypeTranslator : EntityMapperTranslator<NhDeviceType, DeviceTypeType>
    {
        /// <summary>
        /// CurrentUuid is written as the Guid's string text. The details are converted by the
        /// service before the object is returned, so a failure there means no partial object comes
        /// back.
        /// </summary>
        protected override DeviceTypeType BusinessToService(IEntityTranslatorService service, NhDeviceType value)
        {
            try
            {
                var deviceTypeType = new DeviceTypeType
                {
                    CurrentUuid = value.CurrentUuid.ToString(),
                    DeviceTypeDetails =
                        service.Translate<DeviceTypeDetailsXmlType>(
                            value.DeviceTypeDetailsObject),
                    Name = value.Name
                };
                return deviceTypeType;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhDeviceType)), e);
            }
        }

        /// <summary>
        /// CurrentUuid must be a valid Guid string: null throws ArgumentNullException and an empty
        /// or malformed string throws FormatException, and both are wrapped in the catch below.
        /// Name is copied without checks, including null.
        /// </summary>
        protected override NhDeviceType ServiceToBusiness(IEntityTranslatorService service, DeviceTypeType value)
        {
            try
            {
                var nhDeviceType = new NhDeviceType
                {
                    CurrentUuid = new Guid(value.CurrentUuid),
                    DeviceTypeDetailsObject =
                        service.Translate<NhDeviceTypeDetails>(
                            value.DeviceTypeDetails),
                    Name = value.Name
                };
                return nhDeviceType;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(DeviceTypeType)), e);
            }
        }
    }
}
