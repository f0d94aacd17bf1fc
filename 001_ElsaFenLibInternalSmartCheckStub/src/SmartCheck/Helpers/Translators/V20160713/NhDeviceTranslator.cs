/*
 * Converts a device between its business entity and the service contract type, in both directions.
 * Flat fields are copied directly, and the nested device details go to the shared translation
 * service. Identifiers are Guids on the business side and strings in the contract. Optional dates
 * are held as nullables in the entity, but in the contract they pair a value with a Specified
 * flag. Each direction wraps any failure in a CommunicationTranslatorException that names the
 * source type, including failures of the nested details translation.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    /// <summary>
    /// Class for translation of <see cref="NhDevice" />.
    /// </summary>
    public class NhDeviceTranslator : EntityMapperTranslator<NhDevice, DeviceType>
    {
        /// <summary>
        /// Builds the contract object from the entity. A missing ChangeDate or CreateDate is
        /// written as default(DateTime) with its Specified flag false, so readers must check the
        /// flag rather than the date. Optional Guids become null strings when absent, and otherwise
        /// become their standard hyphenated text.
        /// </summary>
        protected override DeviceType BusinessToService(IEntityTranslatorService service, NhDevice value)
        {
            try
            {
                var deviceType = new DeviceType
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate ?? default(DateTime),
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser.HasValue ? value.ChangeUser.ToString() : null,
                    CreateDate = value.CreateDate ?? default(DateTime),
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser.HasValue ? value.CreateUser.ToString() : null,
                    CurrentUuid = value.CurrentUuid.ToString(),
                    DeviceDetails =
                        service.Translate<DeviceDetailsXmlType>(value.DeviceDetailsObject),
                    DeviceType1 = value.DeviceTypeGuid?.ToString(),
                    Name = value.Name,
                    Parent = value.ParentGuid.HasValue ? value.ParentGuid.ToString() : null,
                    ReadOnly = value.ReadOnly,
                    SerialNumber = value.SerialNumber,
                    Structure = value.StructureGuid?.ToString()
                };
                return deviceType;
            }
            catch (Exception e)
            {
                // The original exception is kept as the inner exception, so the real cause, such
                // as a failure in the nested details translation, can still be seen.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhDevice)), e);
            }
        }

        /// <summary>
        /// Reverses the mapping above. A round trip keeps absent dates absent because only the
        /// Specified flags decide whether a date is restored. For example, CreateDateSpecified
        /// false yields a null CreateDate whatever CreateDate holds.
        /// </summary>
        protected override NhDevice ServiceToBusiness(IEntityTranslatorService service, DeviceType value)
        {
            try
            {
                // new Guid throws on a null or malformed string, so BaseUuid and CurrentUuid must
                // always be present. The optional users, device type, parent and structure are
                // parsed only when non-null.
                var nhDevice = new NhDevice
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = (value.ChangeDateSpecified) ? (DateTime?)value.ChangeDate : null,
                    ChangeUser = (value.ChangeUser != null) ? (Guid?)new Guid(value.ChangeUser) : null,
                    CreateDate = (value.CreateDateSpecified) ? (DateTime?)value.CreateDate : null,
                    CreateUser = (value.CreateUser != null) ? (Guid?)new Guid(value.CreateUser) : null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    DeviceDetailsObject =
                        service.Translate<NhDeviceDetails>(value.DeviceDetails),
                    DeviceTypeGuid = value.DeviceType1 != null ? new Guid(value.DeviceType1) : (Guid?)null,
                    Name = value.Name,
                    ParentGuid = (value.Parent != null) ? (Guid?)new Guid(value.Parent) : null,
                    ReadOnly = value.ReadOnly,
                    SerialNumber = value.SerialNumber,
                    StructureGuid = value.Structure != null ? new Guid(value.Structure) : (Guid?)null
                };
                return nhDevice;
            }
            catch (Exception e)
            {
                // A FormatException or ArgumentNullException from an identifier string ends up
                // here, wrapped and reported against DeviceType.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(DeviceType)), e);
            }
        }
    }
}
