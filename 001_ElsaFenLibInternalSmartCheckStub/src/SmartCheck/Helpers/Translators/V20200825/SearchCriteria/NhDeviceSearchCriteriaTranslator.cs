/*
 * Converts device search criteria between business and service form. The nullable ActiveOnly is
 * split into a value plus an ActiveOnlySpecified flag and joined back again, while SerialNumber is
 * copied unchanged both ways. Any exception is rethrown as CommunicationTranslatorException naming
 * the input type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.SearchCriteria
{
    public class NhDeviceSearchCriteriaTranslator : EntityMapperTranslator<NhDeviceSearchCriteria, DeviceSearchCriteriaType>
    {
        /// <summary>
        /// If value itself is null, reading ActiveOnly throws inside the try, so the caller
        /// receives the wrapping CommunicationTranslatorException.
        /// </summary>
        protected override DeviceSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhDeviceSearchCriteria value)
        {
            try
            {
                // A null ActiveOnly yields false with the flag cleared. SerialNumber is assigned
                // as the same string reference, null included.
                return new DeviceSearchCriteriaType
                {
                    ActiveOnly = value.ActiveOnly ?? default,
                    ActiveOnlySpecified = value.ActiveOnly.HasValue,
                    SerialNumber = value.SerialNumber
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhDeviceSearchCriteria)), ex);
            }
        }

        protected override NhDeviceSearchCriteria ServiceToBusiness(IEntityTranslatorService service, DeviceSearchCriteriaType value)
        {
            try
            {
                // ActiveOnly is read only when ActiveOnlySpecified is true. So both false and true
                // come back as null when the flag is unset.
                return new NhDeviceSearchCriteria
                {
                    ActiveOnly = value.ActiveOnlySpecified
                        ? value.ActiveOnly
                        : default(bool?),
                    SerialNumber = value.SerialNumber
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(DeviceSearchCriteriaType)), ex);
            }
        }
    }
}
