/*
 * Converts a device between the business entity NhDevice and the SmartCheck V20181030 DeviceType
 * message, in both directions. On the message side, Guid ids travel as strings, and nullable dates
 * travel as a value plus a Specified flag. The nested device details go to the translator service,
 * which does their own translation. Any failure in either direction is rethrown as a
 * CommunicationTranslatorException naming the source type, with the original exception kept as the
 * inner one.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using translators = ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using unv = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using fag = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhDeviceTranslator : translators.EntityMapperTranslator<NhDevice, unv.DeviceType>
    {
        /// <summary>
        /// Guids become strings in the default hyphenated form. ChangeUser, CreateUser and
        /// ParentGuid, and DeviceTypeGuid and StructureGuid through the null-conditional operator,
        /// become null rather than a string when they have no value.
        /// </summary>
        protected override unv.DeviceType BusinessToService(IEntityTranslatorService service, NhDevice value)
        {
            try
            {
                // A missing date becomes DateTime.MinValue with its Specified flag false. For
                // example, ChangeDate null gives ChangeDate MinValue and ChangeDateSpecified
                // false, which ServiceToBusiness reads back as null.
                var deviceType = new unv.DeviceType
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate ?? DateTime.MinValue,
                    ChangeDateSpecified = value.ChangeDate != null,
                    ChangeUser = value.ChangeUser == null ? null : value.ChangeUser.ToString(),
                    CreateDate = value.CreateDate ?? DateTime.MinValue,
                    CreateDateSpecified = value.CreateDate != null,
                    CreateUser = value.CreateUser == null ? null : value.CreateUser.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    DeviceDetails = service.Translate<unv.DeviceDetailsXmlType>(value.DeviceDetailsObject),
                    DeviceType1 = value.DeviceTypeGuid?.ToString(),
                    Name = value.Name,
                    Parent = value.ParentGuid == null ? null : value.ParentGuid.ToString(),
                    ReadOnly = value.ReadOnly,
                    SerialNumber = value.SerialNumber,
                    Structure = value.StructureGuid?.ToString(),
                };

                return deviceType;
            }
            catch (Exception ex)
            {
                // The message carries the full type name of NhDevice, and the real cause stays in
                // the inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhDevice)), ex);
            }
        }

        /// <summary>
        /// Every id string must parse as a Guid. A null BaseUuid or CurrentUuid, or a malformed
        /// id, throws and ends up as a translation error; a null DeviceType1 or Structure stays
        /// null.
        /// </summary>
        protected override NhDevice ServiceToBusiness(IEntityTranslatorService service, unv.DeviceType value)
        {
            try
            {
                // The Specified flags decide null, not the date values: ChangeDateSpecified false
                // gives a null ChangeDate even when ChangeDate holds a real date.
                var nhDevice = new NhDevice
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? new DateTime?(value.ChangeDate) : null,
                    ChangeUser = value.ChangeUser != null ? new Guid?(new Guid(value.ChangeUser)) : null,
                    CreateDate = value.CreateDateSpecified ? new DateTime?(value.CreateDate) : null,
                    CreateUser = value.CreateUser != null ? new Guid?(new Guid(value.CreateUser)) : null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    DeviceDetailsObject = service.Translate<fag.Details.Device.NhDeviceDetails>(value.DeviceDetails),
                    DeviceTypeGuid = value.DeviceType1 != null ? new Guid?(new Guid(value.DeviceType1)) : null,
                    Name = value.Name,
                    ParentGuid = value.Parent != null ? new Guid?(new Guid(value.Parent)) : null,
                    ReadOnly = value.ReadOnly,
                    SerialNumber = value.SerialNumber,
                    StructureGuid = value.Structure != null ? new Guid?(new Guid(value.Structure)) : null,
                };

                return nhDevice;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(unv.DeviceType)), ex);
            }
        }
    }
}
