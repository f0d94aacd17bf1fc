/*
 * Maps an external device record between NhExternalDevice and ExternalDeviceType. On the way out,
 * Guid values become strings and nullable dates use the Specified-flag pattern. On the way back,
 * the strings are parsed into Guids and the dates are restored only when flagged. The device
 * details object is translated through IEntityTranslatorService, which sends it to the external
 * device details translator. Any exception in either direction becomes a
 * CommunicationTranslatorException naming the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhExternalDeviceTranslator : EntityMapperTranslator<NhExternalDevice, ExternalDeviceType>
    {
        /// <summary>
        /// Active and Name are copied directly. Guid values are sent as strings through ToString.
        /// The reverse method assigns nullable Guids to ChangeUser, CreateUser and DeviceGuid, and
        /// a nullable Guid without a value turns into an empty string. ServiceToBusiness maps that
        /// empty string back to null.
        /// </summary>
        protected override ExternalDeviceType BusinessToService(IEntityTranslatorService service, NhExternalDevice value)
        {
            try
            {
                // This stays null when the record has no details object, so the message then has a
                // null ExternalDeviceDetails.
                ExternalDeviceDetailsXmlType nhExternalDeviceDetails = null;
                if (value?.ExternalDeviceDetailsObject != null)
                {
                    nhExternalDeviceDetails = service.Translate<ExternalDeviceDetailsXmlType>(value.ExternalDeviceDetailsObject);
                }
                // A null ChangeDate or CreateDate is sent as the default DateTime with its
                // Specified flag false. A set date is sent as is, with the flag true.
                return new ExternalDeviceType
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate.GetValueOrDefault(),
                    ChangeDateSpecified = value.ChangeDate != null,
                    ChangeUser = value.ChangeUser.ToString(),
                    CreateDate = value.CreateDate.GetValueOrDefault(),
                    CreateDateSpecified = value.CreateDate != null,
                    CreateUser = value.CreateUser.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Device = value.DeviceGuid.ToString(),
                    ExternalDeviceDetails = nhExternalDeviceDetails,
                    Name = value.Name,
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhExternalDevice)}", exception);
            }
        }

        /// <summary>
        /// A date is restored only when its Specified flag is true. So a default DateTime with the
        /// flag false becomes null again, matching what BusinessToService produced for a missing
        /// date. The details element goes through the service, which returns the
        /// NhExternalDeviceDetails built by the details translator.
        /// </summary>
        protected override NhExternalDevice ServiceToBusiness(IEntityTranslatorService service, ExternalDeviceType value)
        {
            try
            {
                // new Guid throws on a null or malformed string, and that failure is rewrapped as
                // a translator exception below, so every Guid field in the message must hold a
                // valid Guid; ChangeUser, CreateUser and Device become null when null or empty.
                return new NhExternalDevice
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? (DateTime?)value.ChangeDate : null,
                    ChangeUser = string.IsNullOrEmpty(value.ChangeUser) ? (Guid?)null : new Guid(value.ChangeUser),
                    CreateDate = value.CreateDateSpecified ? (DateTime?)value.CreateDate : null,
                    CreateUser = string.IsNullOrEmpty(value.CreateUser) ? (Guid?)null : new Guid(value.CreateUser),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    DeviceGuid = string.IsNullOrEmpty(value.Device) ? (Guid?)null : new Guid(value.Device),
                    ExternalDeviceDetailsObject = service.Translate<NhBusinessEntities.BusinessEntities.Details.External.NhExternalDeviceDetails>(value.ExternalDeviceDetails),
                    Name = value.Name,
                };
            }
            catch (Exception exception)
            {
                // Errors from parsing a Guid string and from the nested details translation both
                // end up here. The caller sees one exception type, with the original cause as its
                // inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ExternalDeviceType)}", exception);
            }
        }
    }
}
