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
    /// Provides methods to translate <see cref="NhMachineBearingMapSearchCriteria"/> to <see cref="CommSC.MachineBearingCacheMapSearchCriteriaType"/>
    /// and vice versa.
    /// </summary>
    public class NhMachineBearingMapSearchCriteriaTranslator : EntityMapperTranslator<NhMachineBearingMapSearchCriteria, CommSC.MachineBearingCacheMapSearchCriteriaType>
    {
        #region Methods to implement under @see EntityMapperTranslator

        /// <summary>
        /// Translates an business entity to service entity
        /// </summary>
        /// <param name="service">Translating service</param>
        /// <param name="value">the entity to translate</param>
        /// <returns>Translated service entity</returns>
        protected override CommSC.MachineBearingCacheMapSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhMachineBearingMapSearchCriteria value)
        {
            // A null value or any other failure is rethrown as a translation error naming the
            // business type.
            try
            {
                // ActiveOnly is the only filter here. Null becomes false with ActiveOnlySpecified
                // false, so the device sees no active filter at all rather than inactive only.
                return new CommSC.MachineBearingCacheMapSearchCriteriaType()
                {
                    ActiveOnly = value.ActiveOnly.GetValueOrDefault(),
                    ActiveOnlySpecified = value.ActiveOnly.HasValue,
                };
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMachineBearingMapSearchCriteria)), exc);
            }
        }

        /// <summary>
        /// Translates an service entity to business entity
        /// </summary>
        /// <param name="service">Translating service</param>
        /// <param name="value">the entity to translate</param>
        /// <returns>Translated business entity</returns>
        protected override NhMachineBearingMapSearchCriteria ServiceToBusiness(IEntityTranslatorService service, CommSC.MachineBearingCacheMapSearchCriteriaType value) 
        {
            // Failures in this direction name the contract type.
            try
            {
                // ActiveOnly stays null unless the contract marks it as specified, keeping "no
                // filter" distinct from an explicit false.
                return new NhMachineBearingMapSearchCriteria()
                {
                    ActiveOnly = value.ActiveOnlySpecified ? (bool?)value.ActiveOnly : null,
                };
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(CommSC.MachineBearingCacheMapSearchCriteriaType)), exc);
            }
        }

        #endregion
    }
}
