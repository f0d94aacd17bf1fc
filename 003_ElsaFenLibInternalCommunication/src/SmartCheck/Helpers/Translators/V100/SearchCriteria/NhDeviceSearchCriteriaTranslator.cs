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
    /// Provides methods to translate <see cref="NhDeviceSearchCriteria"/> to <see cref="CommSC.DeviceSearchCriteriaType"/>
    /// and vice versa.
    /// </summary>
    public class NhDeviceSearchCriteriaTranslator : EntityMapperTranslator<NhDeviceSearchCriteria, CommSC.DeviceSearchCriteriaType>
    {
        #region Methods to implement under @see EntityMapperTranslator

        /// <summary>
        /// Translates an business entity to service entity
        /// </summary>
        /// <param name="service">Translating service</param>
        /// <param name="value">the entity to translate</param>
        /// <returns>Translated service entity</returns>
        protected override CommSC.DeviceSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhDeviceSearchCriteria value)
        {
            // Any exception raised while building the contract, including a null value, is
            // rethrown as a translation error that names the business type and keeps the original
            // as inner exception.
            try
            {
                // The contract carries a nullable flag as a plain bool plus a Specified companion,
                // so an unset ActiveOnly goes out as false with ActiveOnlySpecified false rather
                // than as an explicit false filter.
                return new CommSC.DeviceSearchCriteriaType()
                {
                    ActiveOnly = value.ActiveOnly.GetValueOrDefault(),
                    ActiveOnlySpecified = value.ActiveOnly.HasValue,
                    SerialNumber = value.SerialNumber,
                };
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhDeviceSearchCriteria)), exc);
            }
        }

        /// <summary>
        /// Translates an service entity to business entity
        /// </summary>
        /// <param name="service">Translating service</param>
        /// <param name="value">the entity to translate</param>
        /// <returns>Translated business entity</returns>
        protected override NhDeviceSearchCriteria ServiceToBusiness(IEntityTranslatorService service, CommSC.DeviceSearchCriteriaType value) 
        {
            // Failures here are wrapped in the same way but name the contract type, so the message
            // shows which direction failed.
            try
            {
                // ActiveOnly is read only when ActiveOnlySpecified is set; otherwise it stays
                // null, so an unspecified flag does not turn into an explicit false filter on the
                // way back.
                return new NhDeviceSearchCriteria()
                {
                    ActiveOnly = value.ActiveOnlySpecified ? (bool?)value.ActiveOnly : null,
                    SerialNumber = value.SerialNumber,
                };
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(CommSC.DeviceSearchCriteriaType)), exc);
            }
        }

        #endregion
    }
}
