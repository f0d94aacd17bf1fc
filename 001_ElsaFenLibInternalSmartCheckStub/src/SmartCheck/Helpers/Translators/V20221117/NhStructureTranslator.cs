/*
 * Converts a structure entity between two forms. The business form holds Guid identifiers and
 * nullable dates. The service form of this interface version holds identifiers as strings and
 * dates with separate Specified flags. Each direction builds a new object field by field and hands
 * the nested details object to the translator service. Any exception raised along the way is
 * wrapped in a CommunicationTranslatorException that names the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhStructureTranslator :
        EntityMapperTranslator<NhStructure, StructureType>
    {
        /// <summary>
        /// A null date becomes default(DateTime) with its Specified flag set to false, so the
        /// service side can tell an absent date from a real one. Null user and parent identifiers
        /// stay null rather than becoming strings.
        /// </summary>
        protected override StructureType BusinessToService(IEntityTranslatorService service, NhStructure value)
        {
            try
            {
                return
                    new StructureType
                    {
                        Active = value.Active,
                        BaseUuid = value.BaseUuid.ToString(),
                        ChangeDate = value.ChangeDate ?? default(DateTime),
                        ChangeDateSpecified = value.ChangeDate.HasValue,
                        ChangeUser = value.ChangeUser == null ? null : value.ChangeUser.ToString(),
                        CreateDate = value.CreateDate ?? default(DateTime),
                        CreateDateSpecified = value.CreateDate.HasValue,
                        CreateUser = value.CreateUser == null ? null : value.CreateUser.ToString(),
                        CurrentUuid = value.CurrentUuid.ToString(),
                        Parent = value.ParentGuid == null ? null : value.ParentGuid.ToString(),
                        Name = value.Name,
                        StructureDetails = value.StructureDetailsObject == null ? null : service.Translate<StructureDetailsXmlType>(value.StructureDetailsObject),
                        ReadOnly = value.ReadOnly,
                    };
            }
            catch (Exception ex)
            {
                // The caught exception is kept as the inner exception, so a null value or a
                // failing nested details translation still shows its cause.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof (NhStructure)}", ex);
            }
        }

        /// <summary>
        /// The reverse mapping reads each Specified flag rather than the date, so an unset date
        /// comes back as null. new Guid throws for a null or malformed BaseUuid or CurrentUuid, and
        /// that failure is rethrown below as a translator exception.
        /// </summary>
        protected override NhStructure ServiceToBusiness(IEntityTranslatorService service, StructureType value)
        {
            try
            {
                return
                    new NhStructure
                    {
                        Active = value.Active,
                        BaseUuid = new Guid(value.BaseUuid),
                        ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?) null,
                        ChangeUser = value.ChangeUser == null ? (Guid?) null : new Guid(value.ChangeUser),
                        CreateDate = value.CreateDateSpecified ? value.CreateDate : (DateTime?) null,
                        CreateUser = value.CreateUser == null ? (Guid?) null : new Guid(value.CreateUser),
                        CurrentUuid = new Guid(value.CurrentUuid),
                        ParentGuid = value.Parent == null ? (Guid?) null : new Guid(value.Parent),
                        Name = value.Name,
                        StructureDetailsObject = value.StructureDetails != null ? service.Translate<NhBusinessEntities.BusinessEntities.Details.Machine.NhStructureDetails>(value.StructureDetails) : null,
                        ReadOnly = value.ReadOnly,
                    };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof (StructureType)}", ex);
            }
        }
    }
}
