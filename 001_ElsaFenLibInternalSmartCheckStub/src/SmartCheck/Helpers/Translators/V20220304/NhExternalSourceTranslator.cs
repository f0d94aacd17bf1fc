/*
 * Maps an external source record between NhExternalSource and the service contract
 * ExternalSourceType. Identifiers that are Guids on the business side travel as strings in the
 * contract, and nullable dates travel as a value plus a Specified flag. The nested details object
 * is passed to service.Translate for the type pair that NhExternalSourceDetailsTranslator maps.
 * Both directions wrap any exception, nested ones included, in CommunicationTranslatorException.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhExternalSourceTranslator : EntityMapperTranslator<NhExternalSource, ExternalSourceType>
    {
        protected override ExternalSourceType BusinessToService(IEntityTranslatorService service, NhExternalSource value)
        {
            try
            {
                // Two fields change name across the boundary: ExternalDeviceGuid becomes
                // ExternalDevice, and UnitGuid becomes InputUnit. Guids are written with
                // Guid.ToString, which gives the hyphenated 32-digit form, and null optional Guids
                // stay null. A null ChangeDate or CreateDate goes out as default(DateTime) with
                // its flag false.
                ExternalSourceType result = new ExternalSourceType
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate ?? default(DateTime),
                    ChangeDateSpecified = value.ChangeDate != null,
                    ChangeUser = value.ChangeUser == null ? null : value.ChangeUser.ToString(),
                    CreateDate = value.CreateDate ?? default(DateTime),
                    CreateDateSpecified = value.CreateDate != null,
                    CreateUser = value.CreateUser == null ? null : value.CreateUser.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    ExternalDevice = value.ExternalDeviceGuid?.ToString(),
                    ExternalSourceDetails = value.ExternalSourceDetailsObject == null ? null : service.Translate<ExternalSourceDetailsXmlType>(value.ExternalSourceDetailsObject),
                    InputUnit = value.UnitGuid?.ToString(),
                    Name = value.Name,
                };

                return result;
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhExternalSource)), exc);
            }
        }

        /// <summary>
        /// new Guid throws on a null or malformed string for BaseUuid and CurrentUuid, which
        /// surfaces as a translation error; ChangeUser, CreateUser, ExternalDevice and InputUnit may
        /// be null.
        /// </summary>
        protected override NhExternalSource ServiceToBusiness(IEntityTranslatorService service, ExternalSourceType value)
        {
            try
            {
                // Dates are restored only when flagged, so ChangeDateSpecified false yields a null
                // ChangeDate whatever ChangeDate holds. The contract names ExternalDevice and
                // InputUnit map back to ExternalDeviceGuid and UnitGuid.
                NhExternalSource result = new NhExternalSource
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?)null,
                    ChangeUser = value.ChangeUser == null ? (Guid?)null : new Guid(value.ChangeUser),
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : (DateTime?)null,
                    CreateUser = value.CreateUser == null ? (Guid?)null : new Guid(value.CreateUser),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    ExternalDeviceGuid = value.ExternalDevice == null ? (Guid?)null : new Guid(value.ExternalDevice),
                    ExternalSourceDetailsObject = value.ExternalSourceDetails == null ? null : service.Translate<NhBusinessEntities.BusinessEntities.Details.External.NhExternalSourceDetails>(value.ExternalSourceDetails),
                    UnitGuid = value.InputUnit == null ? (Guid?)null : new Guid(value.InputUnit),
                    Name = value.Name,
                };

                return result;
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ExternalSourceType)), exc);
            }
        }
    }
}
