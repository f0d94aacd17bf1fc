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
    /// Provides methods to translate <see cref="NhStructureSearchCriteria"/> to <see cref="CommSC.StructureSearchCriteriaType"/>
    /// and vice versa.
    /// </summary>
    public class NhStructureSearchCriteriaTranslator : EntityMapperTranslator<NhStructureSearchCriteria, CommSC.StructureSearchCriteriaType>
    {
        #region Methods to implement under @see EntityMapperTranslator

        /// <summary>
        /// Translates an business entity to service entity
        /// </summary>
        /// <param name="service">Translating service</param>
        /// <param name="value">the entity to translate</param>
        /// <returns>Translated service entity</returns>
        protected override CommSC.StructureSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhStructureSearchCriteria value)
        {
            // A null value or any other failure is rethrown as a translation error naming the
            // business type.
            try
            {
                // Null ActiveOnly is sent as false with ActiveOnlySpecified false, so an unset
                // flag is not read as inactive only.
                return new CommSC.StructureSearchCriteriaType()
                {
                    ActiveOnly = value.ActiveOnly.GetValueOrDefault(),
                    ActiveOnlySpecified = value.ActiveOnly.HasValue,
                };
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhStructureSearchCriteria)), exc);
            }
        }

        /// <summary>
        /// Translates an service entity to business entity
        /// </summary>
        /// <param name="service">Translating service</param>
        /// <param name="value">the entity to translate</param>
        /// <returns>Translated business entity</returns>
        protected override NhStructureSearchCriteria ServiceToBusiness(IEntityTranslatorService service, CommSC.StructureSearchCriteriaType value) 
        {
            // Failures in this direction name the contract type.
            try
            {
                // ActiveOnly is taken only when the contract marks it as specified; otherwise it
                // stays null, keeping a round trip lossless.
                return new NhStructureSearchCriteria()
                {
                    ActiveOnly = value.ActiveOnlySpecified ? (bool?)value.ActiveOnly : null,
                };
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(CommSC.StructureSearchCriteriaType)), exc);
            }
        }

        #endregion
    }
}
