/*
 * Converts structure records in both directions between the business entity NhStructure and the
 * SmartCheck service type StructureType by overriding the two hooks of EntityMapperTranslator.
 * Guids travel as strings on the service side, and each nullable date becomes a value plus a
 * Specified flag. The nested details object is not mapped here; it is passed back to the shared
 * IEntityTranslatorService, so a translator for the details type has to be registered there. A
 * failure in either direction is rethrown as CommunicationTranslatorException naming the source
 * type.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhStructureTranslator : EntityMapperTranslator<NhStructure, StructureType>
    {
        /// <summary>
        /// A null ChangeDate or CreateDate is sent as default(DateTime) with its Specified flag set
        /// to false, so receivers must read the flag and not the date. Null user and parent Guids
        /// become null strings.
        /// </summary>
        protected override StructureType BusinessToService(IEntityTranslatorService service, NhStructure value)
        {
            try
            {
                return new StructureType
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
                    Parent = value.ParentGuid?.ToString(),
                    Name = value.Name,
                    StructureDetails = value.StructureDetailsObject == null ? null : service.Translate<StructureDetailsXmlType>(value.StructureDetailsObject),
                    ReadOnly = value.ReadOnly
                    
                };
            }
            catch (Exception ex)
            {
                // The caught exception is kept as the inner exception. This also covers a null
                // value, whose first property read throws inside the try.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhStructure)}", ex);
            }
        }

        /// <summary>
        /// new Guid(string) throws on null or malformed text. BaseUuid and CurrentUuid have no null
        /// check, so a missing value fails the whole translation. A date whose Specified flag is
        /// false becomes null whatever date was sent.
        /// </summary>
        protected override NhStructure ServiceToBusiness(IEntityTranslatorService service, StructureType value)
        {
            try
            {
                return new NhStructure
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
                    ReadOnly = value.ReadOnly,
                   
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(StructureType)}", ex);
            }
        }
    }
}
