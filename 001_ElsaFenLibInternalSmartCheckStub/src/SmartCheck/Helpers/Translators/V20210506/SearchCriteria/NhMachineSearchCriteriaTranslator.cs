namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.SearchCriteria
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
    using System;
    /// <summary>
    /// Translates between <see cref="NhMachineSearchCriteria"/> and <see cref="MachineSearchCriteriaType"/>
    /// </summary>
    public class NhMachineSearchCriteriaTranslator : EntityMapperTranslator<NhMachineSearchCriteria, MachineSearchCriteriaType>
    {

        /// <summary>
        /// Translates a natural object into a communication service object (business to service).
        /// </summary>
        /// <param name="service">Entity translator service</param>
        /// <param name="value">Complete processed object</param>
        /// <returns>Translated object.</returns>
        protected override MachineSearchCriteriaType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhMachineSearchCriteria value)
        {
            // The service model cannot carry a null bool, so an unset ActiveOnly is sent as false
            // with ActiveOnlySpecified false. The Specified flag, not the false value, tells the
            // service to ignore the filter.
            try
            {
                // Example: null gives ActiveOnly false and Specified false, true gives true and
                // true, and false gives false and true.
                return new MachineSearchCriteriaType
                {
                    ActiveOnly = value.ActiveOnly ?? false,
                    ActiveOnlySpecified = value.ActiveOnly != null
                };
            }
            catch (Exception ex)
            {
                // Any failure while building the service object, including a null value, is
                // rethrown as a CommunicationTranslatorException that keeps the original exception
                // as its inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMachineSearchCriteria)), ex);
            }
        }

        /// <summary>
        /// Translates a communication service object into a natural object (service to business).
        /// </summary>
        /// <param name="service">Entity translator service</param>
        /// <param name="value">Original object</param>
        /// <returns>Translated object.</returns>
        protected override NhMachineSearchCriteria ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, MachineSearchCriteriaType value)
        {
            // When ActiveOnlySpecified is false, the ActiveOnly value on the wire is ignored and
            // the business filter stays null.
            try
            {
                // Example: Specified false with ActiveOnly true gives null, and Specified true
                // with ActiveOnly false gives false.
                return new NhMachineSearchCriteria
                {
                    ActiveOnly = !value.ActiveOnlySpecified ? default(bool?) : value.ActiveOnly
                };
            }
            catch (Exception ex)
            {
                // The error message names the service type because this direction starts from the
                // service object.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MachineSearchCriteriaType)), ex);
            }
        }
    }
}
