/*
 * Converts a complete configuration write between the business read/write container and the
 * service write type. It covers external sources, machines, bearing maps and structures, each
 * handed to the translator service as an array. The two directions treat missing collections
 * differently. Outbound, every list must be present, because ToArray on a null list throws and the
 * catch reports it as a translation failure. Inbound, a null array becomes an empty list, so a
 * container built by ServiceToBusiness does not fail on a null collection when it is sent back
 * out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhMachineStructureWriteTranslator : EntityMapperTranslator<NhMachineStructureReadWriteType, ConfigurationWriteType>
    {
        protected override ConfigurationWriteType BusinessToService(IEntityTranslatorService service, NhMachineStructureReadWriteType value)
        {
            try
            {
                // The four lists are translated in declaration order, so a failure in an earlier
                // one, such as ExternalSources, stops the call before the later ones are
                // attempted.
                return new ConfigurationWriteType()
                       {
                           ExternalSource     = service.Translate<ExternalSourceType[]>(value.ExternalSources.ToArray()),
                           Machine            = service.Translate<MachineType[]>(value.Machines.ToArray()),
                           MachineBearingCacheMap = service.Translate<MachineBearingCacheMapType[]>(value.MachineBearingMaps.ToArray()),
                           Structure          = service.Translate<StructureType[]>(value.Structures.ToArray()),
                       };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMachineStructureReadWriteType)}", e);
            }
        }

        /// <summary>
        /// An absent array in the service message is treated as empty rather than null. For
        /// example, a write that carries machines but no ExternalSource array yields an empty
        /// ExternalSources list, and code reading the container can iterate every list without a
        /// null check.
        /// </summary>
        protected override NhMachineStructureReadWriteType ServiceToBusiness(IEntityTranslatorService service, ConfigurationWriteType value)
        {
            try
            {
                return new NhMachineStructureReadWriteType()
                       {
                           ExternalSources = value.ExternalSource            != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhExternalSource[]>(value.ExternalSource).ToList()         : new List<NhBusinessEntities.BusinessEntities.NhExternalSource>(),
                           Machines        = value.Machine                   != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhMachine[]>(value.Machine).ToList()                       : new List<NhBusinessEntities.BusinessEntities.NhMachine>(),
                           MachineBearingMaps = value.MachineBearingCacheMap != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhMachineBearingMap[]>(value.MachineBearingCacheMap).ToList() : new List<NhBusinessEntities.BusinessEntities.NhMachineBearingMap>(),
                           Structures      = value.Structure                 != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhStructure[]>(value.Structure).ToList()                   : new List<NhBusinessEntities.BusinessEntities.NhStructure>(),
                       };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ConfigurationWriteType)}", e);
            }
        }
    }
}
