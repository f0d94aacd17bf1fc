namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.SearchCriteria
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
    using System;
    /// <summary>
    /// Translates between <see cref="NhStructureSearchCriteria"/> and <see cref="StructureSearchCriteriaType"/>
    /// </summary>
    public class NhStructureSearchCriteriaTranslator : EntityMapperTranslator<NhStructureSearchCriteria, StructureSearchCriteriaType>
    {

        /// <summary>
        /// Translates a natural object into a communication service object (business to service).
        /// </summary>
        /// <param name="service">Entity translator service</param>
        /// <param name="value">Complete processed object</param>
        /// <returns>Translated object.</returns>
        protected override StructureSearchCriteriaType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhStructureSearchCriteria value)
        {
            // The optional ActiveOnly flag is encoded as a value plus a Specified flag. A null
            // business value sends false with Specified false, so the service applies no filter.
            try
            {
                // Example: null gives false and false, true gives true and true, and false gives
                // false and true.
                return new StructureSearchCriteriaType
                {
                    ActiveOnly = value.ActiveOnly ?? false,
                    ActiveOnlySpecified = value.ActiveOnly != null
                };
            }
            catch (Exception ex)
            {
                // The error is wrapped with the business type name. A null value is also reported
                // this way.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhStructureSearchCriteria)), ex);
            }
        }

        /// <summary>
        /// Translates a communication service object into a natural object (service to business).
        /// </summary>
        /// <param name="service">Entity translator service</param>
        /// <param name="value">Original object</param>
        /// <returns>Translated object.</returns>
        protected override NhStructureSearchCriteria ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, StructureSearchCriteriaType value)
        {
            // The Specified flag decides whether the filter exists, and without it ActiveOnly is
            // ignored.
            try
            {
                // Specified false gives null whatever ActiveOnly holds, and Specified true keeps
                // the actual bool.
                return new NhStructureSearchCriteria
                {
                    ActiveOnly = !value.ActiveOnlySpecified ? default(bool?) : value.ActiveOnly
                };
            }
            catch (Exception ex)
            {
                // The error is wrapped with the service type name.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(StructureSearchCriteriaType)), ex);
            }
        }
    }
}
