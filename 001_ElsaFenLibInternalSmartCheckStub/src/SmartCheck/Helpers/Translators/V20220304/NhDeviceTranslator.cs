/*
 * Converts a device between the business entity NhDevice and the service type DeviceType, in both
 * directions. Ids are Guids on the business side and strings on the service side. Nullable dates
 * become a value plus a ...Specified flag. The nested device details are handed to the translator
 * service passed in, so that service must be able to translate between NhDeviceDetails and
 * DeviceDetailsXmlType. A failure in either direction, including one raised by that nested
 * Translate call, is rethrown as CommunicationTranslatorException naming the source type, with the
 * original exception kept as the inner one.
 */
using System;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    /// <summary>
    /// Supplies the two protected mapping methods declared by EntityMapperTranslator, one for each
    /// direction, and keeps no state of its own.
    /// </summary>
    public class NhDeviceTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhBusinessEntities.BusinessEntities.NhDevice, SmartCheckStub.SmartCheckV20220304.DeviceType>
    {
        protected override DeviceType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhBusinessEntities.BusinessEntities.NhDevice value)
        {
            try
            {
                // An absent ChangeDate or CreateDate is written as default(DateTime) with its
                // Specified flag false. ServiceToBusiness reads the flag, not the date, so a round
                // trip gives null again. For example, ChangeDate null gives ChangeDate
                // DateTime.MinValue and ChangeDateSpecified false. Optional Guids become null
                // strings through ?.ToString(), while BaseUuid and CurrentUuid are always
                // formatted in the hyphenated 32-digit form that new Guid(string) parses back.
                return new DeviceType()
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
                    DeviceDetails = service.Translate<SmartCheckStub.SmartCheckV20220304.DeviceDetailsXmlType>(value.DeviceDetailsObject),
                    DeviceType1 = value.DeviceTypeGuid?.ToString(),
                    Name = value.Name,
                    Parent = value.ParentGuid?.ToString(),
                    ReadOnly = value.ReadOnly,
                    SerialNumber = value.SerialNumber,
                    Structure = value.StructureGuid?.ToString(),
                };
            }
            catch (Exception ex)
            {
                // A null value fails on the first property read inside the try and also ends up
                // here, with the business type's name in the message.
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhBusinessEntities.BusinessEntities.NhDevice)), ex);
            }
        }

        /// <summary>
        /// The required ids (BaseUuid, CurrentUuid) go through new Guid(string). A null or
        /// malformed value throws, and the catch below turns that into a translator error.
        /// DeviceType1 and Structure, like the other optional ones, are parsed only when non-null.
        /// </summary>
        protected override NhBusinessEntities.BusinessEntities.NhDevice ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, DeviceType value)
        {
            try
            {
                // A date is taken only when its Specified flag is set, so a default date sent with
                // the flag false becomes null rather than a real timestamp. DeviceDetails goes
                // back through service.Translate to NhDeviceDetails, the inverse of the call in
                // BusinessToService.
                return new NhBusinessEntities.BusinessEntities.NhDevice()
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?)null,
                    ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : (Guid?)null,
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : (DateTime?)null,
                    CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : (Guid?)null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    DeviceDetailsObject = service.Translate<NhBusinessEntities.BusinessEntities.Details.Device.NhDeviceDetails>(value.DeviceDetails),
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
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(SmartCheckStub.SmartCheckV20220304.DeviceType)), ex);
            }
        }
    }
}
