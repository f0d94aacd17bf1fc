/*
 * Translates a structure node between NhStructure and the SCv20200825 StructureType. Going out,
 * Guids become strings and each nullable date becomes a value plus a Specified flag. Coming back,
 * the strings are parsed into Guids and the flag decides whether the date is kept or set to null.
 * Nested structure details are handed to the translator service when present and stay null
 * otherwise.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;

using SCv20200825 = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;


namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhStructureTranslator :EntityMapperTranslator<NhStructure, SCv20200825.StructureType>
    {
        protected override SCv20200825.StructureType BusinessToService(IEntityTranslatorService service, NhStructure value)
        {
            try
            {
                // A missing ChangeDate or CreateDate is written as default(DateTime) with its
                // Specified flag false, so the service side can tell it apart from a real date.
                // Null users and a null parent become null strings, not empty ones.
                var result = new SCv20200825.StructureType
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
                    Parent = value.ParentGuid?.ToString(),
                    Name = value.Name,
                    StructureDetails = value.StructureDetailsObject == null ? (SCv20200825.StructureDetailsXmlType)null : service.Translate<SCv20200825.StructureDetailsXmlType>(value.StructureDetailsObject),
                    ReadOnly = value.ReadOnly,
                };
                
                return result;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhStructure)}", e);
            }
        }

        protected override NhStructure ServiceToBusiness(IEntityTranslatorService service, SCv20200825.StructureType value)
        {
            try
            {
                // BaseUuid and CurrentUuid must hold Guid strings; null or malformed text makes
                // the Guid constructor throw, and the catch below rewraps that exception. A date
                // whose Specified flag is false comes back as null whatever the date field holds,
                // so the pair round-trips: null becomes (MinValue, false) and then null again.
                var result = new NhStructure
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?)null,
                    ChangeUser = value.ChangeUser == null ? (Guid?)null : new Guid(value.ChangeUser),
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : (DateTime?)null,
                    CreateUser = value.CreateUser == null ? (Guid?)null : new Guid(value.CreateUser),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    ParentGuid = value.Parent == null ? (Guid?)null : new Guid(value.Parent),
                    Name = value.Name,
                    StructureDetailsObject = value.StructureDetails == null ? null: service.Translate<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Machine.NhStructureDetails>(value.StructureDetails),
                    ReadOnly = value.ReadOnly,
                };
                
                return result;
            }
            catch (Exception e)
            {
                // Every parse or nested translation error surfaces here with the service type
                // named in the message.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SCv20200825.StructureType)}",e);
            }
        }
    }
}
