/*
 * Converts a machine structure write payload between the business form, which holds lists of
 * machines, machine bearing maps and structures, and the SmartCheck V100 service form, which holds
 * arrays of the matching service types. Each collection is handed as a whole to the translator
 * service, so the element mapping happens in whatever translators the service holds for those
 * array types. The two directions treat a missing collection differently: a null list becomes a
 * null array going out, but a null array comes back as an empty list.
 */
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using BusinessEntities = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ServiceTypes = ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.Basics.Helpers;
using System;
using System.Linq;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    /// <summary>
    /// Translator that maps between data types. 
    /// </summary>
    public class NhMachineStructureWriteTranslator : EntityMapperTranslator<NhMachineStructureReadWriteType, ServiceTypes.MachineStructureWriteType>
    {
        /// <summary>
        /// Methode that creates and populates the service entity 
        /// from a populated business entity
        /// </summary>
        /// <param name="service">Provides the translator service</param>
        /// <param name="value">The business entity</param>
        /// <returns>The populated service entity</returns>
        protected override ServiceTypes.MachineStructureWriteType BusinessToService(IEntityTranslatorService service, NhMachineStructureReadWriteType value)
        {
            // Any failure inside the nested translations, including one from an element
            // translator, is caught below and rethrown with the source type name, and the original
            // exception is kept as the inner exception.
            try
            {
                // Each list is copied to an array with ToArray because the service is asked for
                // array targets; a null list skips the service call and leaves the field null.
                return new ServiceTypes.MachineStructureWriteType()
                {
                    Machine = value.Machines == null ? null : service.Translate<ServiceTypes.MachineType[]>(value.Machines.ToArray()),
                    MachineBearingCacheMap = value.MachineBearingMaps == null ? null : service.Translate<ServiceTypes.MachineBearingCacheMapType[]>(value.MachineBearingMaps.ToArray()),
                    Structure = value.Structures == null ? null : service.Translate<ServiceTypes.StructureType[]>(value.Structures.ToArray())
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMachineStructureReadWriteType)), e);
            }
        }

        /// <summary>
        /// Method that creates and populates the business entity
        /// from the populated service entity
        /// </summary>
        /// <param name="service">Provides the translator service</param>
        /// <param name="value">The service entity</param>
        /// <returns>The populated business entity</returns>
        protected override NhMachineStructureReadWriteType ServiceToBusiness(IEntityTranslatorService service, ServiceTypes.MachineStructureWriteType value)
        {
            try
            {
                // Null arrays turn into new empty lists, not null, so callers can iterate all
                // three collections without a null check; a null Machines list sent out and read
                // back therefore returns as an empty list.
                return new NhMachineStructureReadWriteType()
                {
                    Machines = value.Machine == null ? new System.Collections.Generic.List<BusinessEntities.NhMachine>() : service.Translate<BusinessEntities.NhMachine[]>(value.Machine).ToList(),
                    MachineBearingMaps = value.MachineBearingCacheMap == null ? new System.Collections.Generic.List<BusinessEntities.NhMachineBearingMap>() : service.Translate<BusinessEntities.NhMachineBearingMap[]>(value.MachineBearingCacheMap).ToList(),
                    Structures = value.Structure == null ? new System.Collections.Generic.List<BusinessEntities.NhStructure>() : service.Translate<BusinessEntities.NhStructure[]>(value.Structure).ToList()
                };
            }
            catch (Exception e)
            {
                // Names the service type, so the message shows which direction failed.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ServiceTypes.MachineStructureWriteType)), e);
            }
        }
    }
}
