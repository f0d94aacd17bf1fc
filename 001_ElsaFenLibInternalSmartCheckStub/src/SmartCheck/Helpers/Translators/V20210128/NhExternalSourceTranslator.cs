/*
 * Maps an external source record between NhExternalSource and the service's ExternalSourceType.
 * Identifiers are Guid values on the business side and strings on the service side. Dates use
 * value-plus-Specified pairs. The nested details object is handed to the translator service, which
 * converts it using the matching details types. Several members change name across the boundary:
 * ExternalDeviceGuid maps to ExternalDevice and UnitGuid maps to InputUnit.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhExternalSourceTranslator : EntityMapperTranslator<NhExternalSource, ExternalSourceType>
    {
        protected override ExternalSourceType BusinessToService(IEntityTranslatorService service, NhExternalSource value)
        {
            try
            {
                // A null ChangeDate or CreateDate becomes default(DateTime) with its Specified
                // flag set to false. Null optional Guids become null strings, and null details
                // stay null.
                return new ExternalSourceType
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate ?? default,
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate ?? default,
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    ExternalDevice = value.ExternalDeviceGuid?.ToString(),
                    ExternalSourceDetails = value.ExternalSourceDetailsObject == null ? null : service.Translate<ExternalSourceDetailsXmlType>(value.ExternalSourceDetailsObject),
                    InputUnit = value.UnitGuid?.ToString(),
                    Name = value.Name
                };
            }
            catch (Exception ex)
            {
                // Any failure, including one from the nested details translation, is rethrown with
                // the original exception kept as the inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhExternalSource)),
                    ex);
            }
        }

        protected override NhExternalSource ServiceToBusiness(IEntityTranslatorService service, ExternalSourceType value)
        {
            try
            {
                // new Guid(string) throws on null or malformed text, so BaseUuid and CurrentUuid
                // must be present and well formed. The optional identifiers are parsed only when
                // they are not null. A cleared Specified flag restores a null date. Any parse
                // error ends in the wrapping exception below.
                return new NhExternalSource
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? (DateTime?)value.ChangeDate : null,
                    ChangeUser = value.ChangeUser == null ? null : (Guid?)new Guid(value.ChangeUser),
                    CreateDate = value.CreateDateSpecified ? (DateTime?)value.CreateDate : null,
                    CreateUser = value.CreateUser == null ? null : (Guid?)new Guid(value.CreateUser),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    ExternalDeviceGuid = value.ExternalDevice == null ? null : (Guid?)new Guid(value.ExternalDevice),
                    ExternalSourceDetailsObject = value.ExternalSourceDetails == null ? null : service.Translate<NhExternalSourceDetails>(value.ExternalSourceDetails),
                    UnitGuid = value.InputUnit == null ? null : (Guid?)new Guid(value.InputUnit),
                    Name = value.Name
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ExternalSourceType)),
                    ex);
            }
        }
    }
}
