using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    /// <summary>
    ///     Defines the <see cref="NhDeviceTranslator" />
    /// </summary>
    public class NhDeviceTranslator : EntityMapperTranslator<NhDevice, DeviceType>
    {
        /// <summary>
        /// The BusinessToService
        /// </summary>
        /// <param name="service">Is the service<see cref="IEntityTranslatorService"/></param>
        /// <param name="value">Is the value<see cref="NhDevice"/></param>
        /// <returns>Is the <see cref="DeviceType"/></returns>
        protected override DeviceType BusinessToService(IEntityTranslatorService service, NhDevice value)
        {
            // Guid formatting and the nested DeviceDetails translation can throw, so the whole
            // mapping is wrapped in a single CommunicationTranslatorException.
            try
            {
                // Nullable dates travel as a value plus a Specified flag, so a missing date goes
                // out as default(DateTime) with the flag false rather than as a null. Optional
                // Guids (ChangeUser, CreateUser, DeviceType1, Parent, Structure) go out as null
                // strings.
                return new DeviceType()
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate ?? default,
                    ChangeDateSpecified = value.ChangeDate != null,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate ?? default,
                    CreateDateSpecified = value.CreateDate != null,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    DeviceDetails = service.Translate<DeviceDetailsXmlType>(value.DeviceDetailsObject),
                    DeviceType1 = value.DeviceTypeGuid?.ToString(),
                    Name = value.Name,
                    Parent = value.ParentGuid?.ToString(),
                    ReadOnly = value.ReadOnly,
                    SerialNumber = value.SerialNumber,
                    Structure = value.StructureGuid?.ToString(),
                };
            }
            catch (Exception e)
            {
                // The message names NhDevice, marking the failure as one on the
                // business-to-service side.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhDevice)}", e);
            }
        }

        /// <summary>
        /// The ServiceToBusiness
        /// </summary>
        /// <param name="service">Is the service<see cref="IEntityTranslatorService"/></param>
        /// <param name="value">Is the value<see cref="DeviceType"/></param>
        /// <returns>Is the <see cref="NhDevice"/></returns>
        protected override NhDevice ServiceToBusiness(IEntityTranslatorService service, DeviceType value)
        {
            // A Guid string that is malformed or missing throws from new Guid and is wrapped
            // below. BaseUuid and CurrentUuid must therefore always be present.
            try
            {
                // The Specified flag, not the DateTime value, decides whether a date was sent. A
                // date of default(DateTime) with the flag true stays a real value. ChangeUser,
                // CreateUser, DeviceType1, Parent and Structure become null when their string is
                // null. An empty string is not null, so it still goes to new Guid.
                return new NhDevice()
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : default(DateTime?),
                    ChangeUser = value.ChangeUser != null
                    ? new Guid(value.ChangeUser)
                    : default(Guid?),
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : default(DateTime?),
                    CreateUser = value.CreateUser != null
                    ? new Guid(value.CreateUser)
                    : default(Guid?),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    DeviceDetailsObject = service.Translate<NhDeviceDetails>(value.DeviceDetails),
                    DeviceTypeGuid = value.DeviceType1 != null ? new Guid(value.DeviceType1) : (Guid?)null,
                    Name = value.Name,
                    ParentGuid = value.Parent != null
                    ? new Guid(value.Parent)
                    : default(Guid?),
                    ReadOnly = value.ReadOnly,
                    SerialNumber = value.SerialNumber,
                    StructureGuid = value.Structure != null ? new Guid(value.Structure) : (Guid?)null
                };
            }
            catch (Exception e)
            {
                // The message names DeviceType, marking the failure as one on the
                // service-to-business side.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(DeviceType)}", e);
            }
        }
    }
}
