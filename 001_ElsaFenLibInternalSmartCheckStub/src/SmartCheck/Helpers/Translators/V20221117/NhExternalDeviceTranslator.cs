/*
 * Converts an external device record between the business entity and the service's
 * ExternalDeviceType. Guid identifiers travel as strings, nullable dates travel as a value plus a
 * Specified flag, and the nested details object goes through the translator service. Both
 * directions wrap any failure in CommunicationTranslatorException naming the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhExternalDeviceTranslator : EntityMapperTranslator<NhExternalDevice, ExternalDeviceType>
    {
        protected override ExternalDeviceType BusinessToService(IEntityTranslatorService service, NhExternalDevice value)
        {
            try
            {
                // The details are translated only when present, so a device without details is
                // sent with ExternalDeviceDetails null.
                ExternalDeviceDetailsXmlType externalDeviceDetails = null;
                if (value?.ExternalDeviceDetailsObject != null)
                {
                    externalDeviceDetails = service.Translate<ExternalDeviceDetailsXmlType>(value.ExternalDeviceDetailsObject);
                }

                // Dates use the XML Specified pattern. A null ChangeDate is sent as default with
                // ChangeDateSpecified false, and the reverse mapping reads that back as null
                // regardless of the date value. The reverse mapping assigns nullable Guids to
                // ChangeUser, CreateUser and DeviceGuid. A nullable Guid without a value turns
                // into an empty string in ToString, which that mapping reads back as null.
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
                    Name = value.Name
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhExternalDevice)}", e);
            }
        }

        /// <summary>
        /// BaseUuid and CurrentUuid must parse as Guids; a null or malformed value throws here and
        /// becomes a translation error. ChangeUser, CreateUser and Device read a null or empty
        /// string back as null.
        /// </summary>
        protected override NhExternalDevice ServiceToBusiness(IEntityTranslatorService service, ExternalDeviceType value)
        {
            try
            {
                // The details element is passed to the service without a null check, so how an
                // absent element comes back depends on the translator for that pair.
                return new NhExternalDevice
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified
                        ? value.ChangeDate
                        : null,
                    ChangeUser = string.IsNullOrEmpty(value.ChangeUser) ? (Guid?)null : new Guid(value.ChangeUser),
                    CreateDate = value.CreateDateSpecified
                        ? value.CreateDate
                        : null,
                    CreateUser = string.IsNullOrEmpty(value.CreateUser) ? (Guid?)null : new Guid(value.CreateUser),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    DeviceGuid = string.IsNullOrEmpty(value.Device) ? (Guid?)null : new Guid(value.Device),
                    ExternalDeviceDetailsObject = service.Translate<NhExternalDeviceDetails>(value.ExternalDeviceDetails),
                    Name = value.Name
                };
            }
            catch (Exception e)
            {
                // The inner exception keeps the original cause, such as a FormatException from a
                // malformed identifier.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ExternalDeviceType)}", e);
            }
        }
    }
}
