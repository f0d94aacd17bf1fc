/*
 * Converts a machine between its business entity and its service-contract type in both directions.
 * Identifiers and the parent, structure and template references are Guid values on the business
 * side and strings on the service side. Optional dates travel as a value plus a Specified flag.
 * The nested machine details are not mapped here but passed to the translator service, so the
 * service must be able to convert between NhMachineDetails and MachineDetailsXmlType. Any failure,
 * including one in that nested conversion, is rethrown as a CommunicationTranslatorException
 * naming the source type.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Machine;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhMachineTranslator : ElsaFen.LibInternal.Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhMachine, MachineType>
    {
        protected override MachineType BusinessToService(IEntityTranslatorService service, NhMachine value)
        {
            try
            {
                MachineType machineType = new MachineType();
                machineType.Active = value.Active;
                Guid guid = ((NhBaseUuidEntity)value).BaseUuid;
                machineType.BaseUuid = guid.ToString();
                // A null ChangeDate yields DateTime's default value with ChangeDateSpecified
                // false. ServiceToBusiness checks that flag, so the pair maps back to null. The
                // same holds for CreateDate.
                DateTime? optionalDate = value.ChangeDate;
                machineType.ChangeDate = optionalDate.GetValueOrDefault();
                machineType.ChangeDateSpecified = value.ChangeDate.HasValue;
                Guid? optionalGuid = value.ChangeUser;
                machineType.ChangeUser = optionalGuid.HasValue ? optionalGuid.ToString() : null;
                optionalDate = value.CreateDate;
                machineType.CreateDate = optionalDate.GetValueOrDefault();
                machineType.CreateDateSpecified = value.CreateDate.HasValue;
                optionalGuid = value.CreateUser;
                machineType.CreateUser = optionalGuid.HasValue ? optionalGuid.ToString() : null;
                guid = ((NhCurrentUuidEntity)value).CurrentUuid;
                machineType.CurrentUuid = guid.ToString();
                // Details are translated only when present, so a machine without details sends a
                // null MachineDetails and makes no call to the service.
                machineType.MachineDetails = value.MachineDetailsObject != null ? service.Translate<MachineDetailsXmlType>(value.MachineDetailsObject) : (MachineDetailsXmlType)null;
                machineType.Name = value.Name;
                // Parent, Structure and Template follow the same rule as the user ids: a null Guid
                // becomes a null string, and a set Guid becomes hyphenated text that new Guid
                // parses back in ServiceToBusiness.
                optionalGuid = value.ParentGuid;
                machineType.Parent = optionalGuid.HasValue ? optionalGuid.ToString() : null;
                optionalGuid = value.StructureGuid;
                machineType.Structure = optionalGuid.HasValue ? optionalGuid.ToString() : null;
                optionalGuid = value.TemplateGuid;
                machineType.Template = optionalGuid.HasValue ? optionalGuid.ToString() : null;
                machineType.ReadOnly = value.ReadOnly;
                return machineType;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMachine)), ex);
            }
        }

        protected override NhMachine ServiceToBusiness(IEntityTranslatorService service, MachineType value)
        {
            try
            {
                NhMachine nhMachine = new NhMachine();
                nhMachine.Active = value.Active;
                ((NhBaseUuidEntity)nhMachine).BaseUuid = new Guid(value.BaseUuid);
                nhMachine.ChangeDate = value.ChangeDateSpecified ? new DateTime?(value.ChangeDate) : new DateTime?();
                nhMachine.ChangeUser = value.ChangeUser != null ? new Guid?(new Guid(value.ChangeUser)) : new Guid?();
                nhMachine.CreateDate = value.CreateDateSpecified ? new DateTime?(value.CreateDate) : new DateTime?();
                nhMachine.CreateUser = value.CreateUser != null ? new Guid?(new Guid(value.CreateUser)) : new Guid?();
                ((NhCurrentUuidEntity)nhMachine).CurrentUuid = new Guid(value.CurrentUuid);
                // If the nested details conversion throws, this method's catch wraps that
                // exception too, keeping it as the inner exception.
                nhMachine.MachineDetailsObject = value.MachineDetails != null ? service.Translate<NhMachineDetails>(value.MachineDetails) : (NhMachineDetails)null;
                nhMachine.Name = value.Name;
                // Only null counts as absent. An empty or malformed Parent, Structure or Template
                // string makes new Guid throw rather than giving a null Guid.
                nhMachine.ParentGuid = value.Parent == null ? new Guid?() : new Guid?(new Guid(value.Parent));
                nhMachine.StructureGuid = value.Structure != null ? new Guid?(new Guid(value.Structure)) : new Guid?();
                nhMachine.TemplateGuid = value.Template != null ? new Guid?(new Guid(value.Template)) : new Guid?();
                nhMachine.ReadOnly = value.ReadOnly;
                return nhMachine;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MachineType)), ex);
            }
        }
    }
}
