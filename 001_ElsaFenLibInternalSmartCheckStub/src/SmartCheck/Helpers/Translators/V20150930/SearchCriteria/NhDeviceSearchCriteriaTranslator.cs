/*
 * Maps device search criteria, an optional ActiveOnly flag and a serial number, between
 * NhDeviceSearchCriteria and DeviceSearchCriteriaType. The flag is carried as a value plus a
 * Specified marker, the serial number is copied directly, and errors are wrapped in
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.SearchCriteria
{
    public class NhDeviceSearchCriteriaTranslator : EntityMapperTranslator<NhDeviceSearchCriteria, DeviceSearchCriteriaType>
    {
        /// <summary>
        /// SerialNumber is passed on without checks, so null or empty values stay as they are. A
        /// null ActiveOnly becomes false with ActiveOnlySpecified false.
        /// </summary>
        protected override DeviceSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhDeviceSearchCriteria value)
        {
            try
            {
                return new DeviceSearchCriteriaType
                           {
                               ActiveOnly = value.ActiveOnly.GetValueOrDefault(),
                               ActiveOnlySpecified = value.ActiveOnly.HasValue,
                               SerialNumber = value.SerialNumber,
                           };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (NhDeviceSearchCriteria)), ex);
            }
        }

        /// <summary>
        /// Rebuilds the nullable flag from the Specified marker; for example, ActiveOnly true with
        /// ActiveOnlySpecified false gives null.
        /// </summary>
        protected override NhDeviceSearchCriteria ServiceToBusiness(IEntityTranslatorService service, DeviceSearchCriteriaType value)
        {
            try
            {
                return new NhDeviceSearchCriteria
                           {
                               ActiveOnly = value.ActiveOnlySpecified? value.ActiveOnly: (bool?)null,
                               SerialNumber = value.SerialNumber,
                           };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (DeviceSearchCriteriaType)), ex);
            }
        }
    }
}
