using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.SearchCriteria
{
    /// <summary>
    /// Maps bearing manufacturer filters. The only criterion is the optional ActiveOnly flag.
    /// </summary>
    public class NhBearingManufacturerSearchCriteriaTranslator : EntityMapperTranslator<NhBearingManufacturerSearchCriteria, BearingManufacturerSearchCriteriaType>
    {
        #region METHODS

        /// <summary>
        /// Translates the business entity T to the service entity S.
        /// </summary>
        /// <param name="service">The entity translator service.</param>
        /// <param name="value">The business entity T.</param>
        /// <returns>The service entity S.</returns>
        /// <exception cref="CommunicationTranslatorException">E_COMMUNICATION_FAILURE</exception>
        protected override BearingManufacturerSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhBearingManufacturerSearchCriteria value)
        {
            // Wraps any failure in a translation error naming the business type.
            try
            {
                // Null ActiveOnly goes out as false with ActiveOnlySpecified false, so the flag is
                // left out of the request.
                return new BearingManufacturerSearchCriteriaType
                {
                    ActiveOnly = (value.ActiveOnly ?? default(bool)),
                    ActiveOnlySpecified = value.ActiveOnly.HasValue
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhBearingManufacturerSearchCriteria)), ex);
            }
        }

        /// <summary>
        /// Translates the service entity S to the business entity T.
        /// </summary>
        /// <param name="service">The entity translator service.</param>
        /// <param name="value">The service entity S.</param>
        /// <returns>The business entity T.</returns>
        /// <exception cref="CommunicationTranslatorException">E_COMMUNICATION_FAILURE</exception>
        protected override NhBearingManufacturerSearchCriteria ServiceToBusiness(IEntityTranslatorService service, BearingManufacturerSearchCriteriaType value)
        {
            try
            {
                // ActiveOnly is restored as null unless ActiveOnlySpecified is set, keeping an
                // unset filter apart from an explicit false.
                var result = new NhBearingManufacturerSearchCriteria
                {
                    ActiveOnly = value.ActiveOnlySpecified ? value.ActiveOnly : (bool?)null
                };
                return result;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(BearingManufacturerSearchCriteriaType)), ex);
            }
        }

        #endregion
    }
}
