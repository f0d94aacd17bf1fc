/*
 * Converts the result of a machine structure read between NhMachineStructureReadWriteType and
 * MachineStructureReadType. Its three collections are machines, machine-bearing maps and
 * structures, and they are not mapped here but handed to service.Translate, which converts each
 * array to the other side's element type. A null collection stays null in both directions, and
 * ExternalSources is not carried by the read type. Failures, including those from the nested
 * translations, are wrapped in CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    using System;
    using System.Linq;

    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

    public class NhMachineStructureReadTranslator :
        EntityMapperTranslator<NhMachineStructureReadWriteType, MachineStructureReadType>
    {
        protected override MachineStructureReadType BusinessToService(
            IEntityTranslatorService service,
            NhMachineStructureReadWriteType value)
        {
            try
            {
                // Each business list is copied to an array before service.Translate. For example,
                // two machines and a null MachineBearingMaps give a Machine array of two and a
                // null MachineBearingCacheMap.
                return new MachineStructureReadType
                {
                    Machine = value.Machines != null
                                  ? service.Translate<MachineType[]>(value.Machines.ToArray())
                                  : null,
                    MachineBearingCacheMap = value.MachineBearingMaps != null
                                                 ? service.Translate<MachineBearingCacheMapType[]>(
                                                     value.MachineBearingMaps.ToArray())
                                                 : null,
                    Structure = value.Structures != null
                                    ? service.Translate<StructureType[]>(value.Structures.ToArray())
                                    : null
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhMachineStructureReadWriteType)}",
                    e);
            }
        }

        protected override NhMachineStructureReadWriteType ServiceToBusiness(
            IEntityTranslatorService service,
            MachineStructureReadType value)
        {
            try
            {
                // Arrays come back as lists. ExternalSources is left unset, so it holds whatever
                // the NhMachineStructureReadWriteType initializer gives, unlike the write
                // translator, which fills it.
                return new NhMachineStructureReadWriteType
                {
                    Machines = value.Machine != null
                                   ? service.Translate<NhMachine[]>(value.Machine).ToList()
                                   : null,
                    MachineBearingMaps = value.MachineBearingCacheMap != null
                                             ? service.Translate<NhMachineBearingMap[]>(
                                                 value.MachineBearingCacheMap).ToList()
                                             : null,
                    Structures = value.Structure != null
                                     ? service.Translate<NhStructure[]>(value.Structure).ToList()
                                     : null
                };
            }
            catch (Exception e)
            {
                // An exception from any nested translation is wrapped again with this type's
                // message, and the nested exception is kept as the inner one.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(MachineStructureReadType)}",
                    e);
            }
        }
    }
}
