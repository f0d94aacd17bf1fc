/*
 * Translates an external device record between the business entity and the service type. Each
 * identifier Guid is turned into its string form and back, and each nullable create and change
 * date becomes a value plus a Specified flag. The nested details object goes through the service,
 * which routes it to the details translator that picks the connector kind. A user, device or date
 * that is absent on one side is written so that the other direction reads it back as absent.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using System;
using System.Linq;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    /// <summary>
    /// Translate from and to <see cref="NhExternalDevice"/> and <see cref="ExternalDeviceType"/>
    /// </summary>
    public class NhExternalDeviceTranslator : EntityMapperTranslator<NhExternalDevice, ExternalDeviceType>
    {
        /// <inheritdoc />
        protected override ExternalDeviceType BusinessToService(IEntityTranslatorService service, NhExternalDevice value)
        {
            try
            {
                // Stays null when there is no details object, so ExternalDeviceDetails is set to
                // null rather than translated from null.
                ExternalDeviceDetailsXmlType details = null;

                if (value?.ExternalDeviceDetailsObject != null)
                {
                    details = service.Translate<ExternalDeviceDetailsXmlType>(value.ExternalDeviceDetailsObject);
                }

                // Guid.ToString yields the hyphenated 36-character form. For the nullable
                // ChangeUser, CreateUser and DeviceGuid, ToString on a missing value yields an
                // empty string, which ServiceToBusiness maps back to null through IsNullOrEmpty. A
                // missing date becomes DateTime's default with its Specified flag false, so only
                // the flag records whether a date exists.
                return new ExternalDeviceType()
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate ?? default(DateTime),
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser.ToString(),
                    CreateDate = value.CreateDate ?? default(DateTime),
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Device = value.DeviceGuid.ToString(),
                    ExternalDeviceDetails = details,
                    Name = value.Name
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhExternalDevice)), e);
            }
        }

        /// <inheritdoc />
        protected override NhExternalDevice ServiceToBusiness(IEntityTranslatorService service, ExternalDeviceType value)
        {
            // Any of the Guid constructors below throws on a null or malformed string, and the
            // error is wrapped. ChangeUser, CreateUser and Device become null for a null or empty
            // string.
            try
            {
                // Unlike BusinessToService, ExternalDeviceDetails is passed to the service even
                // when it is null, so what a null details object turns into is decided by the
                // service.
                return new NhExternalDevice()
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?)null,
                    ChangeUser = string.IsNullOrEmpty(value.ChangeUser) ? (Guid?)null : new Guid(value.ChangeUser),
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : (DateTime?)null,
                    CreateUser = string.IsNullOrEmpty(value.CreateUser) ? (Guid?)null : new Guid(value.CreateUser),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    DeviceGuid = string.IsNullOrEmpty(value.Device) ? (Guid?)null : new Guid(value.Device),
                    ExternalDeviceDetailsObject =
                        service.Translate<NhBusinessEntities.BusinessEntities.Details.External.NhExternalDeviceDetails>(value.ExternalDeviceDetails),
                    Name = value.Name
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(
                    String.Format("Cannot translate {0}", typeof(ExternalDeviceType)), e);
            }
        }
    }
}
