/*
 * Converts an external device record between NhExternalDevice and ExternalDeviceType. Guid
 * identifiers become strings and back, and each nullable date becomes a date plus a Specified
 * flag. The nested device details are handed to the translator service. Absent user and device
 * references travel as empty strings on the service side and come back as null.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhExternalDeviceTranslator : EntityMapperTranslator<NhExternalDevice, ExternalDeviceType>
    {
        protected override ExternalDeviceType BusinessToService(IEntityTranslatorService service, NhExternalDevice value)
        {
            try
            {
                // The details are translated only when present, so a device without details gets a
                // null ExternalDeviceDetails.
                ExternalDeviceDetailsXmlType externalDeviceDetails = null;
                if (value?.ExternalDeviceDetailsObject != null)
                {
                    externalDeviceDetails = service.Translate<ExternalDeviceDetailsXmlType>(value.ExternalDeviceDetailsObject);
                }
                // A missing ChangeDate or CreateDate becomes default DateTime with its Specified
                // flag false. ChangeUser, CreateUser and DeviceGuid are nullable Guids, and
                // ToString on an empty nullable returns an empty string.
                return new ExternalDeviceType()
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate ?? default,
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser.ToString(),
                    CreateDate = value.CreateDate ?? default,
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Device = value.DeviceGuid.ToString(),
                    ExternalDeviceDetails = externalDeviceDetails,
                    Name = value.Name
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhExternalDevice)}", ex);
            }
        }

        protected override NhExternalDevice ServiceToBusiness(IEntityTranslatorService service, ExternalDeviceType value)
        {
            try
            {
                // BaseUuid and CurrentUuid must be valid Guid strings, because new Guid throws on
                // null or malformed input. The optional user and device strings map null or empty
                // to null, which reverses the empty strings written by BusinessToService. A date
                // is kept only when its Specified flag is set.
                return new NhExternalDevice()
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : default(DateTime?),
                    ChangeUser = string.IsNullOrEmpty(value.ChangeUser) ? (Guid?)null : new Guid(value.ChangeUser),
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : default(DateTime?),
                    CreateUser = string.IsNullOrEmpty(value.CreateUser) ? (Guid?)null : new Guid(value.CreateUser),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    DeviceGuid = string.IsNullOrEmpty(value.Device) ? (Guid?)null : new Guid(value.Device),
                    ExternalDeviceDetailsObject = service.Translate<NhExternalDeviceDetails>(value.ExternalDeviceDetails),
                    Name = value.Name
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ExternalDeviceType)}", ex);
            }
        }
    }
}
