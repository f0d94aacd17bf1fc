/*
 * Converts a single machine between NhMachine and the service type MachineType, field by field.
 * Guid identifiers travel as strings, and nullable dates become a DateTime plus a Specified flag.
 * The nested machine details go through the translator service for the
 * NhMachineDetails/MachineDetailsXmlType pair. Any failure, including a malformed Guid string, is
 * rethrown as a CommunicationTranslatorException naming the source type.
 */
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Machine;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{

    public class NhMachineTranslator :
        EntityMapperTranslator<NhMachine, MachineType>
    {
        protected override MachineType BusinessToService(IEntityTranslatorService service,
            NhMachine value)
        {
            try
            {
                // A null ChangeDate or CreateDate is sent as default(DateTime), that is
                // DateTime.MinValue, with its Specified flag set to false; the flag, not the date
                // value, tells the other side whether a date exists. Optional Guids become null
                // strings, not empty ones.
                return new()
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate == null ? default : (System.DateTime)value.ChangeDate,
                    ChangeDateSpecified = value.ChangeDate != null ? true : false,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate == null ? default : (System.DateTime)value.CreateDate,
                    CreateDateSpecified = value.CreateDate != null,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    MachineDetails = value.MachineDetailsObject == null ? null : service.Translate<MachineDetailsXmlType>(value.MachineDetailsObject),
                    Name = value.Name,
                    Parent = value.ParentGuid?.ToString(),
                    Structure = value.StructureGuid?.ToString(),
                    Template = value.TemplateGuid?.ToString(),
                    ReadOnly = value.ReadOnly
                };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException($@"Cannot translate {typeof(NhMachine)}", ex);
            }
        }

        protected override NhMachine ServiceToBusiness(IEntityTranslatorService service,
            MachineType value)
        {
            try
            {
                // Dates are read only when their Specified flag is true, so a MachineType with
                // ChangeDate set but ChangeDateSpecified false yields a null ChangeDate. BaseUuid
                // and CurrentUuid are parsed with no null check, so a missing or malformed value
                // makes the Guid constructor throw. The optional Guid fields stay null when their
                // string is null.
                return new NhMachine
                {
                    Active = value.Active,
                    BaseUuid = new System.Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : null,
                    ChangeUser = value.ChangeUser != null ? new System.Guid(value.ChangeUser) : (System.Guid?)null,
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : null,
                    CreateUser = value.CreateUser != null ? new System.Guid(value.CreateUser) : (System.Guid?)null,
                    CurrentUuid = new System.Guid(value.CurrentUuid),
                    MachineDetailsObject = value.MachineDetails == null
                        ? null
                        : service.Translate<NhMachineDetails>(value.MachineDetails),
                    Name = value.Name,
                    ParentGuid = value.Parent != null ? new System.Guid(value.Parent) : (System.Guid?)null,
                    StructureGuid = value.Structure != null ? new System.Guid(value.Structure) : (System.Guid?)null,
                    TemplateGuid = value.Template != null ? new System.Guid(value.Template) : (System.Guid?)null,
                    ReadOnly = value.ReadOnly
                };
            }
            catch (System.Exception ex)
            {
                // The inner exception keeps the Guid parsing or nested translation error that
                // caused the failure.
                throw new CommunicationTranslatorException($@"Cannot translate {typeof(MachineType)}", ex);
            }
        }
    }
}
