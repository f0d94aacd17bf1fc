/*
 * Translates a structure record between the business entity and the V1.0 service message, using
 * the same field conventions as the machine translator. The identity Guids are mandatory strings
 * on the wire. The parent and user references are nullable strings. Each date is carried as a
 * value plus a Specified flag. The structure details object is delegated to service.Translate in
 * both directions, and a null details object is simply kept null. Any exception, including one
 * from the nested details translation, is wrapped in CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    using System;
    using System.Linq;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Exceptions;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Machine;

    /// <summary>
    /// Used for translating <see cref="NhStructure"/> from V1.0
    /// </summary>
    public class NhStructureTranslator : EntityMapperTranslator<NhStructure, global::ElsaFen.LibInternal.Communication.SmartCheckV100.StructureType>
    {
        /// <inheritdoc />
        protected override global::ElsaFen.LibInternal.Communication.SmartCheckV100.StructureType BusinessToService(IEntityTranslatorService service, NhStructure value)
        {
            // The whole object construction is guarded, so the caller only ever sees the wrapped
            // exception type from this method.
            try
            {
                // The fields are assigned in initializer order. Nothing here depends on that
                // order, because each field reads only from value.
                return new global::ElsaFen.LibInternal.Communication.SmartCheckV100.StructureType
                {
                    // When a date is null, its field gets default(DateTime) and its Specified flag
                    // turns false. For example, a structure that has never been changed is sent
                    // with ChangeDateSpecified false, and its ChangeDate element is omitted.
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
                    StructureDetails = value.StructureDetailsObject == null ? null : service.Translate<global::ElsaFen.LibInternal.Communication.SmartCheckV100.StructureDetailsXmlType>(value.StructureDetailsObject),
                    ReadOnly = value.ReadOnly
                };
            }
            catch (Exception ex)
            {
                // The failure is reported against NhStructure, with the cause kept as the inner
                // exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhStructure)}", ex);
            }
        }

        /// <inheritdoc />
        protected override NhStructure ServiceToBusiness(IEntityTranslatorService service, global::ElsaFen.LibInternal.Communication.SmartCheckV100.StructureType value)
        {
            // A null or malformed BaseUuid or CurrentUuid string throws from the Guid constructor,
            // so those two must be present on input. The optional Guid fields are checked for null
            // before parsing.
            try
            {
                // The date fields are trusted only when their Specified flag is true, and
                // otherwise they become null. Details are translated only when they are present.
                return new NhStructure
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?)null,
                    ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : (Guid?)null,
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : (DateTime?)null,
                    CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : (Guid?)null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    ParentGuid = value.Parent != null ? new Guid(value.Parent) : (Guid?)null,
                    Name = value.Name,
                    StructureDetailsObject = value.StructureDetails == null ? null : service.Translate<NhStructureDetails>(value.StructureDetails),
                    ReadOnly = value.ReadOnly
                };

            }
            catch (Exception ex)
            {
                // The message names the incoming StructureType as the object that could not be
                // converted.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(global::ElsaFen.LibInternal.Communication.SmartCheckV100.StructureType)}", ex);
            }
        }
    }
}
