/*
 * Maps a structure between NhStructure and the V160 StructureType in both directions. Identifiers
 * held as Guids on the business side travel as strings on the service side. Optional dates travel
 * as a value plus a Specified flag. Nested structure details are passed through the translator
 * service to be converted to the other side's details type. Any failure, including a malformed
 * Guid string, is rethrown as a CommunicationTranslatorException that wraps the original.
 */
using System;

using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;

using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Machine;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160 {
    public class NhStructureTranslator :
        Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhStructure, StructureType> {
        protected override StructureType BusinessToService(
            IEntityTranslatorService service,
            NhStructure value) {
            try {
                return new StructureType {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate.GetValueOrDefault(),
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser == null ? null : value.ChangeUser.ToString(),
                    CreateDate = value.CreateDate.GetValueOrDefault(),
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser == null ? null : value.CreateUser.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Parent = value.ParentGuid == null ? null : value.ParentGuid.ToString(),
                    Name = value.Name,
                    StructureDetails = value.StructureDetailsObject == null
                        ? null
                        : service.Translate<StructureDetailsXmlType>(value
                            .StructureDetailsObject),
                    ReadOnly = value.ReadOnly
                };
            } catch (Exception ex) {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhStructure)}", ex);
            }
        }

        protected override NhStructure ServiceToBusiness(
            IEntityTranslatorService service,
            StructureType value) {
            try {
                return new NhStructure {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? (DateTime?)value.ChangeDate : null,
                    ChangeUser = value.ChangeUser == null
                        ? (Guid?)null
                        : new Guid(value.ChangeUser),
                    CreateDate = value.CreateDateSpecified ? (DateTime?)value.CreateDate : null,
                    CreateUser = value.CreateUser == null
                        ? (Guid?)null
                        : new Guid(value.CreateUser),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    ParentGuid = value.Parent == null ? (Guid?)null : new Guid(value.Parent),
                    Name = value.Name,
                    StructureDetailsObject = value.StructureDetails == null
                        ? null
                        : service.Translate<
                            NhStructureDetails>(value.StructureDetails),
                    ReadOnly = value.ReadOnly
                };
            } catch (Exception ex) {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(StructureType)}", ex);
            }
        }
    }
}
