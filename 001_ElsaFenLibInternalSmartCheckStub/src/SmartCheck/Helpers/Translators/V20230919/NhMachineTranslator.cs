/*
 * Maps a single machine between the business entity and the service machine type, field by field
 * in both directions. GUID fields travel as strings on the service side. Nullable dates travel as
 * a value plus a Specified flag. The nested machine details are converted through the translator
 * service, and only when present. Any error, including a badly formed GUID string, is rethrown as
 * a CommunicationTranslatorException that wraps the cause.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Machine;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    public class NhMachineTranslator : EntityMapperTranslator<NhMachine, MachineType>
    {
        protected override MachineType BusinessToService(IEntityTranslatorService service, NhMachine value)
        {
            try
            {
                return new MachineType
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
                    MachineDetails = value.MachineDetailsObject == null ? null : service.Translate<MachineDetailsXmlType>(value.MachineDetailsObject),
                    Name = value.Name,
                    Parent = value.ParentGuid?.ToString(),
                    Structure = value.StructureGuid?.ToString(),
                    Template = value.TemplateGuid?.ToString(),
                    ReadOnly = value.ReadOnly,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMachine)}", ex);
            }
        }

        protected override NhMachine ServiceToBusiness(IEntityTranslatorService service, MachineType value)
        {
            try
            {
                return new NhMachine
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? (DateTime?)value.ChangeDate : null,
                    ChangeUser = value.ChangeUser != null ? (Guid?)new Guid(value.ChangeUser) : null,
                    CreateDate = value.CreateDateSpecified ? (DateTime?)value.CreateDate : null,
                    CreateUser = value.CreateUser != null ? (Guid?)new Guid(value.CreateUser) : null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    MachineDetailsObject = value.MachineDetails == null ? null : service.Translate<NhMachineDetails>(value.MachineDetails),
                    Name = value.Name,
                    ParentGuid = value.Parent != null ? (Guid?)new Guid(value.Parent) : null,
                    StructureGuid = value.Structure != null ? (Guid?)new Guid(value.Structure) : null,
                    TemplateGuid = value.Template != null ? (Guid?)new Guid(value.Template) : null,
                    ReadOnly = value.ReadOnly,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(MachineType)}", ex);
            }
        }
    }
}
