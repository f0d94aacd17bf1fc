/*
 * Translates a structure node in both directions. Guid identifiers become strings on the service
 * side and are parsed back on return. Nullable dates become a DateTime plus a matching Specified
 * flag. The nested structure details are translated through the service only when present. Every
 * failure is wrapped in CommunicationTranslatorException.
 */
using System;

using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public class NhStructureTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhStructure, StructureType>
    {
        #region Overrides of EntityMapperTranslator

        protected override StructureType BusinessToService(IEntityTranslatorService service, NhStructure value)
        {
            try
            {
                // A null ChangeDate or CreateDate is sent as default(DateTime) with its Specified
                // flag set to false. The service side thereby marks the date as absent rather than
                // sending a real value. Guids are written with Guid.ToString(), and nullable user
                // and parent ids become null strings when unset.
                StructureType retVal = new StructureType
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate ?? default(DateTime),
                    ChangeDateSpecified = value.ChangeDate != null,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate ?? default(DateTime),
                    CreateDateSpecified = value.CreateDate != null,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Parent = value.ParentGuid?.ToString(),
                    Name = value.Name,
                    StructureDetails = value.StructureDetailsObject == null ? null : service.Translate<StructureDetailsXmlType>(value.StructureDetailsObject),
                    ReadOnly = value.ReadOnly
                };

                return retVal;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format(@"Cannot translate {0}", typeof(NhStructure)), ex);
            }
        }

        protected override NhStructure ServiceToBusiness(IEntityTranslatorService service, StructureType value)
        {
            try
            {
                // Specified flags decide nullability. If ChangeDateSpecified is false, ChangeDate
                // becomes null even when the service object holds a non-default date. new
                // Guid(string) throws on a null or malformed BaseUuid or CurrentUuid, and on an
                // unparsable optional id. These errors are wrapped by the catch, so one bad id
                // fails the whole structure.
                NhStructure retVal = new NhStructure
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?)null,
                    ChangeUser = value.ChangeUser != null ? (Guid?)new Guid(value.ChangeUser) : null,
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : (DateTime?)null,
                    CreateUser = value.CreateUser != null ? (Guid?)new Guid(value.CreateUser) : null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    ParentGuid = value.Parent != null ? (Guid?)new Guid(value.Parent) : null,
                    Name = value.Name,
                    StructureDetailsObject = value.StructureDetails == null ? null : service.Translate<NhBusinessEntities.BusinessEntities.Details.Machine.NhStructureDetails>(value.StructureDetails),
                    ReadOnly = value.ReadOnly
                };

                return retVal;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format(@"Cannot translate {0}", typeof(StructureType)), ex);
            }
        }

        #endregion
    }
}
