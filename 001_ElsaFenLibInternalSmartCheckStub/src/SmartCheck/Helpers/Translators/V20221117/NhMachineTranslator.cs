using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Machine;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    /// <summary>
    /// Maps a machine between the business entity and the service type, including its details and
    /// the Guid references to parent, structure and template.
    /// </summary>
    public class NhMachineTranslator : ElsaFen.LibInternal.Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhMachine, MachineType>
    {
        protected override MachineType BusinessToService(IEntityTranslatorService service, NhMachine value)
        {
            try
            {
                MachineType machineType = new MachineType();
                machineType.Active = value.Active;
                // The casts pick the BaseUuid and CurrentUuid declared on the base entity types;
                // both are always sent as strings.
                Guid guid = ((NhBaseUuidEntity)value).BaseUuid;
                machineType.BaseUuid = guid.ToString();
                DateTime? nullable = value.ChangeDate;
                // When ChangeDate is null the default DateTime is still written, and
                // ChangeDateSpecified being false marks it as absent.
                machineType.ChangeDate = nullable.GetValueOrDefault();
                int num1 = value.ChangeDate.HasValue ? 1 : 0;
                machineType.ChangeDateSpecified = num1 != 0;
                MachineType machineType1 = machineType;
                Guid? nullable1 = value.ChangeUser;
                machineType1.ChangeUser = nullable1.HasValue ? nullable1.ToString() : null;
                nullable = value.CreateDate;
                machineType.CreateDate = nullable.GetValueOrDefault();
                int num2 = value.CreateDate.HasValue ? 1 : 0;
                machineType.CreateDateSpecified = num2 != 0;
                MachineType machineType2 = machineType;
                nullable1 = value.CreateUser;
                machineType2.CreateUser = nullable1.HasValue ? nullable1.ToString() : null;
                MachineType machineType3 = machineType;
                guid = ((NhCurrentUuidEntity)value).CurrentUuid;
                string str1 = guid.ToString();
                machineType3.CurrentUuid = str1;
                // Details are translated through the service so the registered details translator
                // is used; null details stay null.
                machineType.MachineDetails = value.MachineDetailsObject != null ? service.Translate<MachineDetailsXmlType>((object)value.MachineDetailsObject) : (MachineDetailsXmlType)null;
                string name = value.Name;
                machineType.Name = name;
                MachineType machineType4 = machineType;
                nullable1 = value.ParentGuid;
                // Optional references are sent as null when unset, which the reverse direction
                // turns back into null Guids.
                machineType4.Parent = nullable1.HasValue ? nullable1.ToString() : null;
                MachineType machineType5 = machineType;
                nullable1 = value.StructureGuid;
                machineType5.Structure = nullable1.HasValue ? nullable1.ToString() : null;
                MachineType machineType6 = machineType;
                nullable1 = value.TemplateGuid;
                machineType6.Template = nullable1.HasValue ? nullable1.ToString() : null;
                machineType.ReadOnly = value.ReadOnly;
                return machineType;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", (object)typeof(NhMachine)), ex);
            }
        }

        /// <summary>
        /// Rebuilds a machine from the service type; any invalid Guid string in a required or
        /// present field aborts the whole machine.
        /// </summary>
        protected override NhMachine ServiceToBusiness(IEntityTranslatorService service, MachineType value)
        {
            try
            {
                NhMachine nhMachine = new NhMachine();
                nhMachine.Active = value.Active;
                ((NhBaseUuidEntity)nhMachine).BaseUuid = new Guid(value.BaseUuid);
                // The date value is trusted only when its Specified flag is set, mirroring how the
                // outgoing direction fills these pairs.
                nhMachine.ChangeDate = value.ChangeDateSpecified ? new DateTime?(value.ChangeDate) : new DateTime?();
                nhMachine.ChangeUser = value.ChangeUser != null ? new Guid?(new Guid(value.ChangeUser)) : new Guid?();
                nhMachine.CreateDate = value.CreateDateSpecified ? new DateTime?(value.CreateDate) : new DateTime?();
                nhMachine.CreateUser = value.CreateUser != null ? new Guid?(new Guid(value.CreateUser)) : new Guid?();
                ((NhCurrentUuidEntity)nhMachine).CurrentUuid = new Guid(value.CurrentUuid);
                nhMachine.MachineDetailsObject = value.MachineDetails != null ? service.Translate<NhMachineDetails>((object)value.MachineDetails) : (NhMachineDetails)null;
                nhMachine.Name = value.Name;
                // Parent, Structure and Template are optional: null gives a null Guid, while any
                // other string must parse as a Guid.
                nhMachine.ParentGuid = value.Parent == null ? new Guid?() : new Guid?(new Guid(value.Parent));
                nhMachine.StructureGuid = value.Structure != null ? new Guid?(new Guid(value.Structure)) : new Guid?();
                nhMachine.TemplateGuid = value.Template != null ? new Guid?(new Guid(value.Template)) : new Guid?();
                nhMachine.ReadOnly = value.ReadOnly;
                return nhMachine;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", (object)typeof(MachineType)), ex);
            }
        }
    }
}
