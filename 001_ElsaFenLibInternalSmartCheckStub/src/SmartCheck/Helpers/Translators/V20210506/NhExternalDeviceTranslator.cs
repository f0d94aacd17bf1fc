/*
 * Converts an external device record between NhExternalDevice and ExternalDeviceType. Guid ids are
 * strings on the service side, and nullable dates become a value plus a Specified flag. The nested
 * details object is translated through the service. Either direction wraps any failure in
 * CommunicationTranslatorException, naming the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public class NhExternalDeviceTranslator : EntityMapperTranslator<NhExternalDevice, ExternalDeviceType>
    {
        protected override ExternalDeviceType BusinessToService(IEntityTranslatorService service,
            NhExternalDevice value)
        {
            try
            {
                // Details are optional on the way out. Without a details object the service is not
                // called and ExternalDeviceDetails stays null.
                ExternalDeviceDetailsXmlType externalDeviceDetails = null;
                if (value?.ExternalDeviceDetailsObject != null)
                {
                    externalDeviceDetails = service.Translate<ExternalDeviceDetailsXmlType>(value.ExternalDeviceDetailsObject);
                }

                // Business Guids are written in their default string form, which the Guid string
                // constructor in ServiceToBusiness parses back.
                return new ExternalDeviceType
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate ?? default,
                    ChangeDateSpecified = value.ChangeDate != null,
                    ChangeUser = value.ChangeUser.ToString(),
                    CreateDate = value.CreateDate ?? default,
                    CreateDateSpecified = value.CreateDate != null,
                    CreateUser = value.CreateUser.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Device = value.DeviceGuid.ToString(),
                    ExternalDeviceDetails = externalDeviceDetails,
                    Name = value.Name,
                };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhExternalDevice)}", ex);
            }
        }

        protected override NhExternalDevice ServiceToBusiness(IEntityTranslatorService service,
            ExternalDeviceType value)
        {
            try
            {
                // Each Guid string must parse, except that ChangeUser, CreateUser and Device may be
                // null or empty; a null or malformed id throws and surfaces as
                // CommunicationTranslatorException.
                return new NhExternalDevice
                {
                    Active = value.Active,
                    BaseUuid = new System.Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : default(System.DateTime?),
                    ChangeUser = string.IsNullOrEmpty(value.ChangeUser) ? (System.Guid?)null : new System.Guid(value.ChangeUser),
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : default(System.DateTime?),
                    CreateUser = string.IsNullOrEmpty(value.CreateUser) ? (System.Guid?)null : new System.Guid(value.CreateUser),
                    CurrentUuid = new System.Guid( value.CurrentUuid),
                    DeviceGuid = string.IsNullOrEmpty(value.Device) ? (System.Guid?)null : new System.Guid(value.Device),
                    ExternalDeviceDetailsObject = service.Translate<NhExternalDeviceDetails>(value.ExternalDeviceDetails),
                    Name = value.Name,
                };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ExternalDeviceType)}", ex);
            }
        }
    }
}
