/*
 * Converts a full configuration write between NhMachineStructureReadWriteType and the V160 service
 * type ConfigurationWriteType. Unlike the read translator, it also carries external sources. It
 * treats missing collections differently from the read translator: outgoing, all four lists must
 * be present, while incoming, a null array becomes an empty list. The translator service converts
 * the nested elements as whole arrays.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;
using System.Linq;
using Attribute = System.Attribute;
using EntityTranslatorException = ElsaFen.LibInternal.Basics.EntityTranslator.Helpers.EntityTranslatorException;
using Object = System.Object;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    public class NhMachineStructureWriteTranslator : EntityMapperTranslator<NhMachineStructureReadWriteType, ConfigurationWriteType>
    {

        protected override ConfigurationWriteType BusinessToService(IEntityTranslatorService service, NhMachineStructureReadWriteType value)
        {
            try
            {
                // None of the four collections is checked for null, so a null list makes ToArray
                // throw, and the call ends in the CommunicationTranslatorException below. Empty
                // lists pass through to the service.
                ConfigurationWriteType result =
                    new ConfigurationWriteType
                        {
							ExternalSource = service.Translate<ExternalSourceType[]>(value.ExternalSources.ToArray()),
							Machine = service.Translate<MachineType[]>(value.Machines.ToArray()),
							MachineBearingCacheMap = service.Translate<MachineBearingCacheMapType[]>(value.MachineBearingMaps.ToArray()),
							Structure = service.Translate<StructureType[]>(value.Structures.ToArray())
                        };
                return result;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(
                    string.Format(
                        "Cannot translate {0}",
                        typeof(NhMachineStructureReadWriteType)),
                    ex);
            }
        }

        protected override NhMachineStructureReadWriteType ServiceToBusiness(IEntityTranslatorService service, ConfigurationWriteType value)
        {
            try
            {
                // Each missing array becomes a new empty list, so the business object always ends
                // up with four non-null lists. For example, a write carrying only Machine yields
                // empty ExternalSources, MachineBearingMaps and Structures, and that object then
                // translates back out without failing at the ToArray calls.
                NhMachineStructureReadWriteType result =
                    new NhMachineStructureReadWriteType
                    {
						ExternalSources =  value.ExternalSource != null ? service.Translate<NhExternalSource[]>(value.ExternalSource).ToList() : new System.Collections.Generic.List<NhExternalSource>(),
						Machines =  value.Machine != null ? service.Translate<NhMachine[]>(value.Machine).ToList() : new System.Collections.Generic.List<NhMachine>(),
						MachineBearingMaps =  value.MachineBearingCacheMap != null ? service.Translate<NhMachineBearingMap[]>(value.MachineBearingCacheMap).ToList() : new System.Collections.Generic.List<NhMachineBearingMap>(),
						Structures =  value.Structure != null ? service.Translate<NhStructure[]>(value.Structure).ToList() : new System.Collections.Generic.List<NhStructure>()
                    }   ;
                return result;
            }
            catch (Exception ex)
            {
                // The cause, including any failure from a nested translation, stays in the inner
                // exception.
                throw new CommunicationTranslatorException(
                    string.Format(
                        "Cannot translate {0}",
                        typeof(ConfigurationWriteType)),
                    ex);
            }
        }

    }
}
