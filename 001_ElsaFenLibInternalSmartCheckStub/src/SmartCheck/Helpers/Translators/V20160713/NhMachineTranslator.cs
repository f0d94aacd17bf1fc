/*
 * Converts a single machine between the business NhMachine and the service MachineType. Guids
 * travel as strings, and a missing optional Guid travels as a null string. Optional dates travel
 * as a DateTime plus a matching Specified flag, the XmlSerializer convention for optional
 * value-type elements. Nested machine details are handed to the IEntityTranslatorService for the
 * NhMachineDetails and MachineDetailsXmlType pair, and null details stay null. Both directions
 * wrap failures in a CommunicationTranslatorException naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Machine;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhMachineTranslator : EntityMapperTranslator<NhMachine, MachineType>
    {
        protected override MachineType BusinessToService(IEntityTranslatorService service, NhMachine value)
        {
            try
            {
                // A null date is sent as DateTime.MinValue with its flag false. For example,
                // ChangeDate null gives ChangeDate = MinValue and ChangeDateSpecified = false, and
                // the reverse maps this back to null. Guid.ToString gives the hyphenated
                // 36-character form, and ?. turns an absent optional Guid into a null string.
                return new MachineType
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate ?? DateTime.MinValue,
                    ChangeDateSpecified = value.ChangeDate != null,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate ?? DateTime.MinValue,
                    CreateDateSpecified = value.CreateDate != null,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    MachineDetails = value.MachineDetailsObject == null ? null : service.Translate<MachineDetailsXmlType>(value.MachineDetailsObject),
                    Name = value.Name,
                    Parent = value.ParentGuid?.ToString(),
                    Structure = value.StructureGuid?.ToString(),
                    Template = value.TemplateGuid?.ToString(),
                    ReadOnly = value.ReadOnly,
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMachine)}", e);
            }
        }

        protected override NhMachine ServiceToBusiness(IEntityTranslatorService service, MachineType value)
        {
            try
            {
                // Only the Specified flag decides whether a date is kept, so a date sent without
                // its flag becomes null. BaseUuid and CurrentUuid are parsed unconditionally, so a
                // null or malformed string throws and surfaces as the translator exception.
                // Optional Guid strings are parsed only when non-null.
                return new NhMachine
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?)null,
                    ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : (Guid?)null,
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : (DateTime?)null,
                    CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : (Guid?)null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    MachineDetailsObject = value.MachineDetails == null ? null : service.Translate<NhMachineDetails>(value.MachineDetails),
                    Name = value.Name,
                    ParentGuid = value.Parent != null ? new Guid(value.Parent) : (Guid?)null,
                    StructureGuid = value.Structure != null ? new Guid(value.Structure) : (Guid?)null,
                    TemplateGuid = value.Template != null ? new Guid(value.Template) : (Guid?)null,
                    ReadOnly = value.ReadOnly,
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(MachineType)}", e);
            }
        }
    }
}
