/*
 * Converts a device between its business form (NhDevice) and the generated service form of the
 * V20221117 interface, in both directions. Each direction builds the target in an object
 * initializer inside a try block. Any failure, such as a Guid string that will not parse or a
 * failing nested translation, comes out as a CommunicationTranslatorException with the cause as
 * its inner exception. Guids travel as strings on the service side, and nullable dates travel as a
 * value plus a Specified flag. The nested device details are handed to the shared translator
 * service, which picks the translator by target type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

using ServiceType = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.DeviceType;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhDeviceTranslator : EntityMapperTranslator<NhDevice, ServiceType>
    {
        protected override ServiceType BusinessToService(IEntityTranslatorService service, NhDevice value)
        {
            try
            {
                // A null ChangeDate or CreateDate is sent as default(DateTime) with its Specified
                // flag false, and ServiceToBusiness turns a false flag back into null, so a
                // missing date survives a round trip. Guids are written with ToString in the
                // hyphenated 36-character form. The nullable ones use ?., so an absent Guid
                // becomes a null string, not an empty one. DeviceTypeGuid is carried in
                // DeviceType1.
                var serviceType = new ServiceType
                                      {
                                          Active = value.Active,
                                          BaseUuid = value.BaseUuid.ToString(),
                                          ChangeDate = value.ChangeDate ?? default(DateTime),
                                          ChangeDateSpecified = value.ChangeDate != null,
                                          ChangeUser = value.ChangeUser?.ToString(),
                                          CreateDate = value.CreateDate ?? default(DateTime),
                                          CreateDateSpecified = value.CreateDate != null,
                                          CreateUser = value.CreateUser?.ToString(),
                                          CurrentUuid = value.CurrentUuid.ToString(),
                                          DeviceDetails = service.Translate<SmartCheckStub.SmartCheckV20221117.DeviceDetailsXmlType>(value.DeviceDetailsObject),
                                          DeviceType1 = value.DeviceTypeGuid?.ToString(),
                                          Name = value.Name,
                                          Parent = value.ParentGuid?.ToString(),
                                          ReadOnly = value.ReadOnly,
                                          SerialNumber = value.SerialNumber,
                                          Structure = value.StructureGuid?.ToString()
                                      };
                return serviceType;
            }
            catch (Exception e)
            {
                // The message names the business type being read, while ServiceToBusiness names
                // the service type, so the text shows which direction failed. A null value also
                // lands here, as the wrapped NullReferenceException from the first member access.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhDevice)}", e);
            }
        }

        protected override NhDevice ServiceToBusiness(IEntityTranslatorService service, ServiceType value)
        {
            // The Specified flags, not the date values, decide whether ChangeDate and CreateDate
            // are set. With a flag false the date is dropped even if the service object holds a
            // non-default value.
            try
            {
                // new Guid throws on a null or malformed string, so BaseUuid and CurrentUuid must
                // always be present and well formed; only ChangeUser, CreateUser, DeviceType1,
                // Parent and Structure may be null.
                var nhDevice = new NhDevice
                                   {
                                       Active = value.Active,
                                       BaseUuid = new Guid(value.BaseUuid),
                                       ChangeDate = value.ChangeDateSpecified ? (DateTime?)value.ChangeDate : null,
                                       ChangeUser = value.ChangeUser != null ? (Guid?)new Guid(value.ChangeUser) : null,
                                       CreateDate = value.CreateDateSpecified ? (DateTime?)value.CreateDate : null,
                                       CreateUser = value.CreateUser != null ? (Guid?)new Guid(value.CreateUser) : null,
                                       CurrentUuid = new Guid(value.CurrentUuid),
                                       DeviceDetailsObject = service.Translate<NhDeviceDetails>(value.DeviceDetails),
                                       DeviceTypeGuid = value.DeviceType1 != null ? new Guid(value.DeviceType1) : (Guid?)null,
                                       Name = value.Name,
                                       ParentGuid = value.Parent != null ? (Guid?)new Guid(value.Parent) : null,
                                       ReadOnly = value.ReadOnly,
                                       SerialNumber = value.SerialNumber,
                                       StructureGuid = value.Structure != null ? new Guid(value.Structure) : (Guid?)null
                                   };
                return nhDevice;
            }
            catch (Exception e)
            {
                // A FormatException or ArgumentNullException from new Guid ends up here, wrapped
                // with the service type in the message.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ServiceType)}", e);
            }
        }
    }
}
