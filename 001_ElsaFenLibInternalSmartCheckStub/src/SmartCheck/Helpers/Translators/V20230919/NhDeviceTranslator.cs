/*
 * Converts a device between NhDevice and the wire type DeviceType. Guid identifiers travel as
 * strings and are parsed back with new Guid. Optional dates use a value plus a Specified flag,
 * where a false flag means the date is absent. The nested details object is passed to the
 * translator service as DeviceDetailsXmlType or NhDeviceDetails, the pair of types that
 * NhDeviceDetailsTranslator maps. Every failure is wrapped in CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    public class NhDeviceTranslator : EntityMapperTranslator<NhDevice, DeviceType>
    {
        /// <summary>
        /// Guids go out in the default ToString format; nullable Guids (ChangeUser, CreateUser,
        /// DeviceTypeGuid, Parent, StructureGuid) become null strings rather than empty ones.
        /// </summary>
        protected override DeviceType BusinessToService(IEntityTranslatorService service, NhDevice value)
        {
            try
            {
                return new DeviceType
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate == null ? DateTime.MinValue : value.ChangeDate.Value,
                    ChangeDateSpecified = value.ChangeDate != null,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate == null ? DateTime.MinValue : value.CreateDate.Value,
                    CreateDateSpecified = value.CreateDate != null,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    DeviceDetails = service.Translate<DeviceDetailsXmlType>(value.DeviceDetailsObject),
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
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhDevice)}", ex);
            }
        }

        /// <summary>
        /// Parsing with new Guid throws FormatException on a malformed identifier and
        /// ArgumentNullException on a null BaseUuid or CurrentUuid; both end up in the wrapped
        /// exception. A null DeviceType1 or Structure stays null.
        /// </summary>
        protected override NhDevice ServiceToBusiness(IEntityTranslatorService service, DeviceType value)
        {
            try
            {
                return new NhDevice
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified == false ? default(DateTime?) : value.ChangeDate,
                    ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : (Guid?)null,
                    CreateDate = value.CreateDateSpecified == false ? default(DateTime?) : value.CreateDate,
                    CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : (Guid?)null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    DeviceDetailsObject = service.Translate<NhDeviceDetails>(value.DeviceDetails),
                    DeviceTypeGuid = value.DeviceType1 != null ? new Guid(value.DeviceType1) : (Guid?)null,
                    Name = value.Name,
                    ParentGuid = value.Parent != null ? new Guid(value.Parent) : (Guid?)null,
                    ReadOnly = value.ReadOnly,
                    SerialNumber = value.SerialNumber,
                    StructureGuid = value.Structure != null ? new Guid(value.Structure) : (Guid?)null,
                };
            }
            catch (Exception ex)
            {
                // The message names DeviceType, so it can be told apart from a failure in the
                // nested details translation.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(DeviceType)}", ex);
            }
        }
    }
}
