using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using System;
using BusinessEntities = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ServiceEntities = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    /// <summary>
    /// Maps a device between the business model and this service contract version, in both
    /// directions, with a CommunicationTranslatorException for any failure.
    /// </summary>
    public class NhDeviceTranslator : EntityMapperTranslator<BusinessEntities.NhDevice, ServiceEntities.DeviceType>
    {
        /// <summary>
        /// Nullable dates are written as a value plus a matching Specified flag; a missing date
        /// goes out as default(DateTime) with the flag false. Guids go out as strings, and the
        /// optional user, device type, parent and structure guids go out as null when absent.
        /// </summary>
        protected override ServiceEntities.DeviceType BusinessToService(IEntityTranslatorService service, BusinessEntities.NhDevice value)
        {
            try
            {
                return new ServiceEntities.DeviceType
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate.GetValueOrDefault(),
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate.GetValueOrDefault(),
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    DeviceDetails = service.Translate<ServiceEntities.DeviceDetailsXmlType>(value.DeviceDetailsObject),
                    DeviceType1 = value.DeviceTypeGuid?.ToString(),
                    Name = value.Name,
                    Parent = value.ParentGuid?.ToString(),
                    ReadOnly = value.ReadOnly,
                    SerialNumber = value.SerialNumber,
                    Structure = value.StructureGuid?.ToString()
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(BusinessEntities.NhDevice)}", ex);
            }
        }

        /// <summary>
        /// The guid fields other than ChangeUser, CreateUser, DeviceType1, Parent and Structure
        /// are required here: a null or malformed string makes new Guid throw, and the error is
        /// rewrapped below. Dates are read only when their Specified flag is true, so a default
        /// date sent without the flag becomes null.
        /// </summary>
        protected override BusinessEntities.NhDevice ServiceToBusiness(IEntityTranslatorService service, ServiceEntities.DeviceType value)
        {
            try
            {
                return new BusinessEntities.NhDevice
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?)null,
                    ChangeUser = value.ChangeUser != null ? (Guid?)new Guid(value.ChangeUser) : null,
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : (DateTime?)null,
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
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ServiceEntities.DeviceType)}", ex);
            }
        }
    }
}
