/*
 * Converts machine structure search criteria between the business model and the V100 service
 * model. Both fields are arrays of nested criteria, one holding machine filters and one holding
 * machine bearing cache map filters. The shared translator service translates each array as a
 * whole, resolving the converter for the requested array type. Failures are wrapped in
 * CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using CommSC = ElsaFen.LibInternal.Communication.SmartCheckV100;
using NhBase = ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100.SearchCriteria
{
    /// <summary>
    /// Provides methods to translate <see cref="NhMachineStructureSearchCriteria"/> to <see cref="CommSC.MachineStructureSearchCriteriaType"/>
    /// and vice versa.
    /// </summary>
    public class NhMachineStructureSearchCriteriaTranslator : EntityMapperTranslator<NhMachineStructureSearchCriteria, CommSC.MachineStructureSearchCriteriaType>
    {
        #region Methods to implement under @see EntityMapperTranslator

        /// <summary>
        /// Translates an business entity to service entity
        /// </summary>
        /// <param name="service">Translating service</param>
        /// <param name="value">the entity to translate</param>
        /// <returns>Translated service entity</returns>
        protected override CommSC.MachineStructureSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhMachineStructureSearchCriteria value)
        {
            // Wraps any failure from either array translation and keeps the original exception as
            // the inner exception.
            try
            {
                // Unlike the single nested filters in the other criteria translators, these arrays
                // go to service.Translate without a null check here. What a null or empty array
                // becomes is therefore decided by the service.
                return new CommSC.MachineStructureSearchCriteriaType()
                {
                    Machine = service.Translate<CommSC.MachineSearchCriteriaType[]>(value.Machine),
                    MachineBearingCacheMap = service.Translate<CommSC.MachineBearingCacheMapSearchCriteriaType[]>(value.MachineBearingCacheMap),
                };
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMachineStructureSearchCriteria)), exc);
            }
        }

        /// <summary>
        /// Translates an service entity to business entity
        /// </summary>
        /// <param name="service">Translating service</param>
        /// <param name="value">the entity to translate</param>
        /// <returns>Translated business entity</returns>
        protected override NhMachineStructureSearchCriteria ServiceToBusiness(IEntityTranslatorService service, CommSC.MachineStructureSearchCriteriaType value) 
        {
            try
            {
                // The business side calls the second array's element type
                // NhMachineBearingMapSearchCriteria, while the service side uses
                // MachineBearingCacheMapSearchCriteriaType. The generic target type passed to
                // service.Translate is what selects the conversion.
                return new NhMachineStructureSearchCriteria()
                {
                    Machine = service.Translate<NhMachineSearchCriteria[]>(value.Machine),
                    MachineBearingCacheMap = service.Translate<NhMachineBearingMapSearchCriteria[]>(value.MachineBearingCacheMap),
                };
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(CommSC.MachineStructureSearchCriteriaType)), exc);
            }
        }

        #endregion
    }
}
