/*
 * Converts a structure record between the business entity NhStructure and the service type
 * StructureType, in both directions. GUIDs go out as strings and are parsed back on return.
 * Nullable dates become a value plus a Specified flag. The nested details object is passed to the
 * translator service for its own conversion. Any exception in either direction is rethrown as a
 * CommunicationTranslatorException that names the source type and keeps the original as the inner
 * exception.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Machine;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    [SuppressMessage("Minor Code Smell", "S2436:.NET types and methods should not have too many generic parameters, interfaces should have none", Justification = "Types are actually needed")]
    public class NhStructureTranslator : EntityMapperTranslator<NhStructure, StructureType>
    {
        /// <inheritdoc />
        protected override StructureType BusinessToService(IEntityTranslatorService service, NhStructure value)
        {
            try
            {
                // A missing change or create date is sent as the DateTime default with its
                // Specified flag false; XML serialization uses that flag to decide whether to
                // write the element. GUIDs use Guid.ToString, the hyphenated 32-digit form.
                // Missing users and parent become null strings. Details are translated only when
                // present, so a null details object stays null instead of going to the service.
                var result = new StructureType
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
                    StructureDetails = value.StructureDetailsObject == null
                        ? null
                        : service.Translate<StructureDetailsXmlType>(value.StructureDetailsObject),
                    ReadOnly = value.ReadOnly
                };
                return result;
            }
            catch (Exception e)
            {
                // This also catches a NullReferenceException from a null value and any failure
                // raised inside the nested details translation.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhStructure)}", e);
            }
        }

        /// <inheritdoc />
        protected override NhStructure ServiceToBusiness(IEntityTranslatorService service, StructureType value)
        {
            try
            {
                // new Guid(string) throws on a null or malformed string, so BaseUuid and
                // CurrentUuid must be present and well formed. The optional user and parent
                // strings are parsed only when not null. A date counts only when its Specified
                // flag is true, so a date sent without its flag comes back as null.
                var result = new NhStructure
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
                    StructureDetailsObject = value.StructureDetails == null
                        ? null
                        : service.Translate<NhStructureDetails>(value.StructureDetails),
                    ReadOnly = value.ReadOnly
                };
                return result;
            }
            catch (Exception e)
            {
                // Malformed GUID strings end up here, wrapped with the service type's name.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(StructureType)}", e);
            }
        }
    }
}
