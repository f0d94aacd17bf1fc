/*
 * Converts a machine between the business entity NhMachine and the service MachineType, field by
 * field in both directions. Guid keys travel as strings, using Guid.ToString on the way out and
 * the Guid string constructor on the way back, and a null optional key stays null. Nullable dates
 * are split into a value plus a Specified flag for the service type and rejoined on return, and
 * the nested machine details go through service.Translate. Any failure, such as a malformed Guid
 * string, aborts the whole machine with a CommunicationTranslatorException wrapping the cause.
 */
using System;
using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Machine;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304 {
    public class NhMachineTranslator: EntityMapperTranslator<NhMachine, MachineType> {
        #region Methods

        /// <summary>
        /// Guid.ToString gives the hyphenated 36-character form, which the Guid string constructor
        /// in ServiceToBusiness parses back to the same value, so keys survive a round trip.
        /// </summary>
        protected override MachineType BusinessToService(IEntityTranslatorService service, NhMachine value) {
            try {
                // Each nullable date becomes a pair: with ChangeDate null, ChangeDate is sent as
                // default(DateTime), which is DateTime.MinValue, and ChangeDateSpecified as false.
                // ServiceToBusiness reads the flag, not the date, so the pair comes back as null.
                var localValue = new MachineType {
                    // 01. Active
                    Active = value.Active,

                    // 02. BaseUuid
                    BaseUuid = value.BaseUuid.ToString(),

                    // 03. ChangeDate
                    ChangeDate = value.ChangeDate.GetValueOrDefault(),

                    ChangeDateSpecified = value.ChangeDate.HasValue,

                    // 05. ChangeUser
                    ChangeUser = value.ChangeUser != null ? value.ChangeUser.ToString() : null,

                    // 06. CreateDate
                    CreateDate = value.CreateDate.GetValueOrDefault(),

                    CreateDateSpecified = value.CreateDate.HasValue,

                    // 08. CreateUser
                    CreateUser = value.CreateUser != null ? value.CreateUser.ToString() : null,

                    // 09. CurrentUuid
                    CurrentUuid = value.CurrentUuid.ToString(),

                    // 10. MachineDetails
                    MachineDetails = value.MachineDetailsObject != null ? service.Translate<MachineDetailsXmlType>(value.MachineDetailsObject) : null,

                    // 11. Name
                    Name = value.Name,

                    // 12. Parent
                    Parent = value.ParentGuid != null ? value.ParentGuid.ToString() : null,

                    // 13. Structure
                    Structure = value.StructureGuid != null ? value.StructureGuid.ToString() : null,

                    // 14. Template
                    Template = value.TemplateGuid != null ? value.TemplateGuid.ToString() : null,

                    // 15. ReadOnly
                    ReadOnly = value.ReadOnly,
                };

                return localValue;
            } catch(Exception ex) {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMachine)}", ex);
            }
        }

        /// <summary>
        /// MachineDetails is translated only when present, so a missing element leaves
        /// MachineDetailsObject null.
        /// </summary>
        protected override NhMachine ServiceToBusiness(IEntityTranslatorService service, MachineType value) {
            try {
                // BaseUuid and CurrentUuid are parsed without a null check, so a MachineType
                // missing either one fails. The Guid constructor throws ArgumentNullException for
                // null and FormatException for a malformed string, and the catch below wraps both.
                var localValue = new NhMachine() {
                    // 01. Active
                    Active = value.Active,

                    // 02. BaseUuid
                    BaseUuid = new Guid(value.BaseUuid),

                    // 03. ChangeDate
                    ChangeDate = value.ChangeDateSpecified ? (DateTime?)value.ChangeDate : null,

                    // 05. ChangeUser
                    ChangeUser = value.ChangeUser != null ? (Guid?)new Guid(value.ChangeUser) : null,

                    // 06. CreateDate
                    CreateDate = value.CreateDateSpecified ? (DateTime?)value.CreateDate : null,

                    // 08. CreateUser
                    CreateUser = value.CreateUser != null ? (Guid?)new Guid(value.CreateUser) : null,

                    // 09. CurrentUuid
                    CurrentUuid = new Guid(value.CurrentUuid),

                    // 10. MachineDetails
                    MachineDetailsObject = value.MachineDetails != null ? service.Translate<NhMachineDetails>(value.MachineDetails) : null,

                    // 11. Name
                    Name = value.Name,

                    // 12. Parent
                    ParentGuid = value.Parent != null ? (Guid?)new Guid(value.Parent) : null,

                    // 13. Structure
                    StructureGuid = value.Structure != null ? (Guid?)new Guid(value.Structure) : null,

                    // 14. Template
                    TemplateGuid = value.Template != null ? (Guid?)new Guid(value.Template) : null,

                    // 15. ReadOnly
                    ReadOnly = value.ReadOnly,
                };

                return localValue;
            } catch(Exception ex) {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(MachineType)}", ex);
            }
        }

        #endregion
    }
}
