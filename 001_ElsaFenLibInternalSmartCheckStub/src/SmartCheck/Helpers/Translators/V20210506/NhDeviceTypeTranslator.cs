/*
 * Converts a device type between its business entity and the service type. Only the current id,
 * the name and the nested details are carried across. The id switches between Guid and string
 * form. The details go through the translator service as DeviceTypeDetailsXmlType, which is the
 * service type produced by the details translator in this namespace. Failures in either direction
 * are wrapped in a CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    using NhBusinessEntities.BusinessEntities.Details.Device;

    using System;

    using ServiceEndpoint = SmartCheckStub.SmartCheckV20210506.DeviceTypeType;

    public class NhDeviceTypeTranslator :
        EntityMapperTranslator<NhDeviceType, ServiceEndpoint>
    {
        #region Protected methods

        /// <inheritdoc />
        protected override ServiceEndpoint BusinessToService(IEntityTranslatorService service, NhDeviceType value)
        {
            try
            {
                // CurrentUuid is written as its string form and Name is copied by reference. Any
                // business fields other than these three do not reach the service object.
                var serviceValue = new ServiceEndpoint
                {
                    CurrentUuid = value.CurrentUuid.ToString(),
                    DeviceTypeDetails = service.Translate<SmartCheckStub.SmartCheckV20210506.DeviceTypeDetailsXmlType>(
                        value.DeviceTypeDetailsObject),
                    Name = value.Name
                };

                return serviceValue;
            }
            catch (Exception e)
            {
                throw new
                    CommunicationTranslatorException(
                        $"Cannot translate {typeof(NhDeviceType)}",
                        e);
            }
        }

        /// <inheritdoc />
        protected override NhDeviceType ServiceToBusiness(IEntityTranslatorService service, ServiceEndpoint value)
        {
            try
            {
                // new Guid throws on a null or malformed CurrentUuid, and the catch turns that
                // into a translator exception. A value written by BusinessToService parses back to
                // the same Guid, so a round trip keeps the id.
                var businessEntity = new NhDeviceType
                {
                    CurrentUuid = new Guid(value.CurrentUuid),
                    DeviceTypeDetailsObject = service.Translate<NhDeviceTypeDetails>(value.DeviceTypeDetails),
                    Name = value.Name
                };

                return businessEntity;
            }
            catch (Exception e)
            {
                throw new
                    CommunicationTranslatorException(
                        $"Cannot translate {typeof(ServiceEndpoint)}",
                        e);
            }
        }

        #endregion Protected methods
    }
}
