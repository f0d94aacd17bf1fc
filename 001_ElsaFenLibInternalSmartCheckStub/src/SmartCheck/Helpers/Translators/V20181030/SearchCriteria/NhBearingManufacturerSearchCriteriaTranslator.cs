/*
 * Maps bearing manufacturer search criteria, which carry only the nullable ActiveOnly filter,
 * between NhBearingManufacturerSearchCriteria and BearingManufacturerSearchCriteriaType. The
 * service argument is not used because there are no nested criteria. A failure in either direction
 * becomes a CommunicationTranslatorException naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030.SearchCriteria
{
    /// <summary>
    /// Translator class for bearing manufacturer search criteria
    /// </summary>
    public class NhBearingManufacturerSearchCriteriaTranslator : EntityMapperTranslator<NhBearingManufacturerSearchCriteria, BearingManufacturerSearchCriteriaType>
    {
        #region IEntityMapper<NhBearingManufacturerSearchCriteria,BearingManufacturerSearchCriteriaType> Members

        /// <summary>
        /// Convert business type to service type
        /// </summary>
        /// <param name="service">entity translator service</param>
        /// <param name="value">business value</param>
        /// <returns>service value</returns>
        protected override BearingManufacturerSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhBearingManufacturerSearchCriteria value)
        {
            try
            {
                // A null ActiveOnly becomes false with ActiveOnlySpecified false, so
                // ServiceToBusiness restores null rather than false; true becomes true with the
                // flag set.
                var result = new BearingManufacturerSearchCriteriaType
                {
                    ActiveOnly = value.ActiveOnly.GetValueOrDefault(),
                    ActiveOnlySpecified = value.ActiveOnly != null
                };
                
                return result;
            }
            catch (Exception ex)
            {
                // A null value makes the member access throw; the exception is wrapped here, with
                // the cause kept as the inner exception.
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhBearingManufacturerSearchCriteria)), ex);
            }
        }
        
        /// <summary>
        /// Convert service type to business type
        /// </summary>
        /// <param name="service">entity translator service</param>
        /// <param name="value">service value</param>
        /// <returns>business value</returns>
        protected override NhBearingManufacturerSearchCriteria ServiceToBusiness(IEntityTranslatorService service, BearingManufacturerSearchCriteriaType value)
        {
            try
            {
                // ActiveOnly is read only when ActiveOnlySpecified is true; otherwise the result
                // is null, whatever ActiveOnly holds.
                var result = new NhBearingManufacturerSearchCriteria
                {
                    ActiveOnly = value.ActiveOnlySpecified ? (bool?)value.ActiveOnly : null
                };
                return result;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(BearingManufacturerSearchCriteriaType)), ex);
            }
        }

        #endregion
    }
}
