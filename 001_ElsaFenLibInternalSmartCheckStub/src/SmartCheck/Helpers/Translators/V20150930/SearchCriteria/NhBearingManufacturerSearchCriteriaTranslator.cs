/*
 * Translates bearing-manufacturer search criteria, which carry only the optional ActiveOnly
 * filter, between the business and service types. The nullable flag is encoded as ActiveOnly plus
 * ActiveOnlySpecified going out and decoded back to bool? coming in. Any exception is wrapped in
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.SearchCriteria
{
    public class NhBearingManufacturerSearchCriteriaTranslator : EntityMapperTranslator<NhBearingManufacturerSearchCriteria, BearingManufacturerSearchCriteriaType>
    {
        /// <summary>
        /// There are no nested criteria, so the translator service is not consulted. A null
        /// ActiveOnly yields false with ActiveOnlySpecified false.
        /// </summary>
        protected override BearingManufacturerSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhBearingManufacturerSearchCriteria value)
        {
            try
            {
                return new BearingManufacturerSearchCriteriaType
                           {
                               ActiveOnly = value.ActiveOnly.GetValueOrDefault(),
                               ActiveOnlySpecified = value.ActiveOnly.HasValue,
                           };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (NhBearingManufacturerSearchCriteria)), ex);
            }
        }

        /// <summary>
        /// Only a set ActiveOnlySpecified lets the value through; otherwise ActiveOnly is null, so
        /// an unspecified flag stays null after a round trip.
        /// </summary>
        protected override NhBearingManufacturerSearchCriteria ServiceToBusiness(IEntityTranslatorService service, BearingManufacturerSearchCriteriaType value)
        {
            try
            {
                return new NhBearingManufacturerSearchCriteria
                           {
                               ActiveOnly = value.ActiveOnlySpecified? value.ActiveOnly: (bool?)null,
                           };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (BearingManufacturerSearchCriteriaType)), ex);
            }
        }
    }
}
