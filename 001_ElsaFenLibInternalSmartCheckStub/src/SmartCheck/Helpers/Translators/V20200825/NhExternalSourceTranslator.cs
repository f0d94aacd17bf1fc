/*
 * Maps an external source between the business entity NhExternalSource and the service type
 * ExternalSourceType. Guid identifiers are carried as strings and parsed back with new Guid.
 * Nullable dates use a value plus a Specified flag. The nested details object is converted through
 * the translator service only when it is present. Any exception in either direction is rethrown as
 * a CommunicationTranslatorException carrying the original as its inner exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhExternalSourceTranslator : EntityMapperTranslator<NhExternalSource, ExternalSourceType>
    {
        /// <summary>
        /// BaseUuid and CurrentUuid are always written out, while the user, device, unit and date
        /// fields are optional.
        /// </summary>
        protected override ExternalSourceType BusinessToService(IEntityTranslatorService service, NhExternalSource value)
        {
            try
            {
                // Guid.ToString gives the hyphenated 36-character form, which new Guid accepts on
                // the way back. A null ChangeDate or CreateDate is written as the DateTime default
                // with its Specified flag false. Null user, device or unit Guids become null
                // strings, which ServiceToBusiness reads back as null.
                var device = new ExternalSourceType()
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
                    ExternalDevice = value.ExternalDeviceGuid?.ToString(),
                    ExternalSourceDetails = value.ExternalSourceDetailsObject == null ? null : service.Translate<ExternalSourceDetailsXmlType>(value.ExternalSourceDetailsObject),
                    InputUnit = value.UnitGuid?.ToString(),
                    Name = value.Name
                };

                // ExternalSourceDetails is null when the entity has no details object. Otherwise
                // the service produces the nested ExternalSourceDetailsXmlType, and any exception
                // from that nested call is also caught and wrapped here.
                return device;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhExternalSource)}", ex);
            }
        }

        /// <summary>
        /// new Guid throws on a missing or malformed BaseUuid or CurrentUuid, or on a malformed
        /// optional identifier string, and that failure surfaces as a translation error. A missing
        /// user, ExternalDevice or InputUnit reads back as null.
        /// </summary>
        protected override NhExternalSource ServiceToBusiness(IEntityTranslatorService service, ExternalSourceType value)
        {
            try
            {
                // Dates are read only when their Specified flag is set, so an unflagged date
                // becomes null rather than the DateTime default. Null details stay null instead of
                // being passed to the service.
                var externalSource = new NhExternalSource()
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : default(DateTime?),
                    ChangeUser = value.ChangeUser == null ? default(Guid?) : new Guid(value.ChangeUser),
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : default(DateTime?),
                    CreateUser = value.CreateUser == null ? default(Guid?) : new Guid(value.CreateUser),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    ExternalDeviceGuid = value.ExternalDevice == null ? default(Guid?) : new Guid(value.ExternalDevice),
                    ExternalSourceDetailsObject = value.ExternalSourceDetails == null ? null : service.Translate<NhExternalSourceDetails>(value.ExternalSourceDetails),
                    UnitGuid = value.InputUnit == null ? default(Guid?) : new Guid(value.InputUnit),
                    Name = value.Name
                };

                return externalSource;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ExternalSourceType)}", ex);
            }
        }
    }
}
