/*
 * Converts log book search criteria between the business model and the V100 service model in both
 * directions. Two optional nested filters, an identifier criterion and an unsigned 32-bit level
 * criterion, are delegated to the shared translator service by target type. This class supplies
 * the null guards and wraps failures in CommunicationTranslatorException.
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
    /// Provides methods to translate <see cref="NhLogBookSearchCriteria"/> to <see cref="CommSC.LogBookSearchCriteriaType"/>
    /// and vice versa.
    /// </summary>
    public class NhLogBookSearchCriteriaTranslator : EntityMapperTranslator<NhLogBookSearchCriteria, CommSC.LogBookSearchCriteriaType>
    {
        #region Methods to implement under @see EntityMapperTranslator

        /// <summary>
        /// Translates an business entity to service entity
        /// </summary>
        /// <param name="service">Translating service</param>
        /// <param name="value">the entity to translate</param>
        /// <returns>Translated service entity</returns>
        protected override CommSC.LogBookSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhLogBookSearchCriteria value)
        {
            // Catches anything thrown while building the service object, including errors from
            // nested converters. It rethrows them wrapped, so callers see one exception type with
            // the cause as the inner exception.
            try
            {
                // Null filters are copied as null rather than translated. For example, with Level
                // null and CurrentUuid set, only the identifier criterion goes through
                // service.Translate.
                return new CommSC.LogBookSearchCriteriaType()
                {
                    CurrentUuid = value.CurrentUuid == null ? null : service.Translate<CommSC.UuidSearchCriteria>(value.CurrentUuid),
                    Level = value.Level == null ? null : service.Translate<CommSC.UInt32SearchCriteria>(value.Level),
                };
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(CommSC.LogBookSearchCriteriaType)), exc);
            }
        }

        /// <summary>
        /// Translates an service entity to business entity
        /// </summary>
        /// <param name="service">Translating service</param>
        /// <param name="value">the entity to translate</param>
        /// <returns>Translated business entity</returns>
        protected override NhLogBookSearchCriteria ServiceToBusiness(IEntityTranslatorService service, CommSC.LogBookSearchCriteriaType value) 
        {
            try
            {
                // In the reverse direction, service UuidSearchCriteria and UInt32SearchCriteria
                // become their business counterparts, and a null filter on either side still comes
                // out as null.
                return new NhLogBookSearchCriteria()
                {
                    CurrentUuid = value.CurrentUuid == null ? null : service.Translate<NhBase.NhUuidSearchCriteria>(value.CurrentUuid),
                    Level = value.Level == null ? null : service.Translate<NhBase.NhUInt32SearchCriteria>(value.Level),
                };
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(CommSC.LogBookSearchCriteriaType)), exc);
            }
        }

        #endregion
    }
}
