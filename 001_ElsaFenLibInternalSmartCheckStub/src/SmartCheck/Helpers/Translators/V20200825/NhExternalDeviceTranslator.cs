/*
 * Converts an external device record between the business entity and the generated service type.
 * Identifiers are Guids on the business side and strings on the service side. Optional dates are
 * carried in the service type as a value plus a Specified flag. The nested details object is
 * translated through the service, and every failure is wrapped in CommunicationTranslatorException
 * naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    /// <summary>
    /// Service and default business entity translator
    /// </summary>
    public class NhExternalDeviceTranslator : EntityMapperTranslator<NhExternalDevice, ExternalDeviceType>
    {
        /// <inheritdoc />
        protected override ExternalDeviceType BusinessToService(IEntityTranslatorService  service,
                                                                                 NhExternalDevice value)
        {
            try
            {
                ExternalDeviceDetailsXmlType pExternalDeviceDetailsObject = null;

                // Details are translated only when present. The null-conditional keeps this check
                // from throwing on a null value, but the property reads below would then throw and
                // be wrapped by the catch.
                if (value?.ExternalDeviceDetailsObject != null)
                {
                    pExternalDeviceDetailsObject = service.Translate<ExternalDeviceDetailsXmlType>(value.ExternalDeviceDetailsObject);
                }

                // A null ChangeDate or CreateDate becomes default(DateTime) with its Specified
                // flag false, which tells the service side to ignore the date. ChangeUser,
                // CreateUser and DeviceGuid are nullable, and ToString on a Nullable without a
                // value returns an empty string, so a missing user or device goes out as "" rather
                // than null.
                return new ExternalDeviceType
                       {
                           Active               = value.Active,
                           BaseUuid             = value.BaseUuid.ToString(),
                           ChangeDate           = value.ChangeDate.GetValueOrDefault(),
                           ChangeDateSpecified  = value.ChangeDate != null,
                           ChangeUser           = value.ChangeUser.ToString(),
                           CreateDate           = value.CreateDate.GetValueOrDefault(),
                           CreateDateSpecified  = value.CreateDate != null,
                           CreateUser           = value.CreateUser.ToString(),
                           CurrentUuid          = value.CurrentUuid.ToString(),
                           Device               = value.DeviceGuid.ToString(),
                           ExternalDeviceDetails = pExternalDeviceDetailsObject,
                           Name                 = value.Name
                       };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhExternalDevice)}", e);
            }
        }

        /// <inheritdoc />
        protected override NhExternalDevice ServiceToBusiness(IEntityTranslatorService service, ExternalDeviceType value)
        {
            // Dates are restored only when their Specified flag is set, so a date sent with the
            // flag false comes back as null. ExternalDeviceDetails is passed to the service
            // without a null check, so what a missing details element becomes depends on the
            // service's own translation.
            try
            {
                // A null or malformed BaseUuid or CurrentUuid makes the Guid constructor throw,
                // which is reported as a translation error. ChangeUser, CreateUser and Device become
                // null for a null or empty string, which the outbound side writes for a missing value.
                return new NhExternalDevice
                       {
                           Active               = value.Active,
                           BaseUuid             = new Guid(value.BaseUuid),
                           ChangeDate           = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?)null,
                           ChangeUser           = string.IsNullOrEmpty(value.ChangeUser) ? (Guid?)null : new Guid(value.ChangeUser),
                           CreateDate           = value.CreateDateSpecified ? value.CreateDate : (DateTime?)null,
                           CreateUser           = string.IsNullOrEmpty(value.CreateUser) ? (Guid?)null : new Guid(value.CreateUser),
                           CurrentUuid          = new Guid(value.CurrentUuid),
                           DeviceGuid           = string.IsNullOrEmpty(value.Device) ? (Guid?)null : new Guid(value.Device),
                           ExternalDeviceDetailsObject = service.Translate<NhExternalDeviceDetails>(value.ExternalDeviceDetails),
                           Name                 = value.Name
                       };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ExternalDeviceType)}", e);
            }
        }
    }
}
