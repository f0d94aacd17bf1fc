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
    /// Provides methods to translate <see cref="NhMachineSearchCriteria"/> to <see cref="CommSC.MachineSearchCriteriaType"/>
    /// and vice versa.
    /// </summary>
    public class NhMachineSearchCriteriaTranslator : EntityMapperTranslator<NhMachineSearchCriteria, CommSC.MachineSearchCriteriaType>
    {
        #region Methods to implement under @see EntityMapperTranslator

        /// <summary>
        /// Translates an business entity to service entity
        /// </summary>
        /// <param name="service">Translating service</param>
        /// <param name="value">the entity to translate</param>
        /// <returns>Translated service entity</returns>
        protected override CommSC.MachineSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhMachineSearchCriteria value)
        {
            // A null value or any other failure is rethrown as a translation error naming the
            // business type.
            try
            {
                // Null ActiveOnly is sent as false with ActiveOnlySpecified false; only a set
                // value marks the flag as specified, so the device never receives an explicit
                // false by accident.
                return new CommSC.MachineSearchCriteriaType()
                {
                    ActiveOnly = value.ActiveOnly.GetValueOrDefault(),
                    ActiveOnlySpecified = value.ActiveOnly.HasValue,
                };
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMachineSearchCriteria)), exc);
            }
        }

        /// <summary>
        /// Translates an service entity to business entity
        /// </summary>
        /// <param name="service">Translating service</param>
        /// <param name="value">the entity to translate</param>
        /// <returns>Translated business entity</returns>
        protected override NhMachineSearchCriteria ServiceToBusiness(IEntityTranslatorService service, CommSC.MachineSearchCriteriaType value) 
        {
            // Failures in this direction name the contract type.
            try
            {
                // ActiveOnly is restored to null unless the Specified companion is set, so a round
                // trip keeps "no filter" unchanged.
                return new NhMachineSearchCriteria()
                {
                    ActiveOnly = value.ActiveOnlySpecified ? (bool?)value.ActiveOnly : null,
                };
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(CommSC.MachineSearchCriteriaType)), exc);
            }
        }

        #endregion
    }
}
