/*
 * Translates the device search filter, made of an optional active-only flag and a serial number,
 * between its business and V20230919 service forms without calling the translator service.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.SearchCriteria
{
    public class NhDeviceSearchCriteriaTranslator : EntityMapperTranslator<NhDeviceSearchCriteria, DeviceSearchCriteriaType>
    {
        protected override DeviceSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhDeviceSearchCriteria value)
        {
            try
            {
                // The nullable ActiveOnly becomes a bool plus an ActiveOnlySpecified flag. Null
                // gives false/false, true gives true/true and false gives false/true, so an unset
                // flag stays distinct from false. SerialNumber is assigned as is.
                return new DeviceSearchCriteriaType
                {
                    ActiveOnly = value.ActiveOnly.GetValueOrDefault(),
                    ActiveOnlySpecified = value.ActiveOnly.HasValue,
                    SerialNumber = value.SerialNumber
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhDeviceSearchCriteria)}", e);
            }
        }
        protected override NhDeviceSearchCriteria ServiceToBusiness(IEntityTranslatorService service, DeviceSearchCriteriaType value)
        {
            try
            {
                // ActiveOnly is read back only when ActiveOnlySpecified is true; otherwise the
                // business flag is null. This undoes the encoding done in BusinessToService.
                return new NhDeviceSearchCriteria
                {
                    ActiveOnly = value.ActiveOnlySpecified ? (bool?)value.ActiveOnly : null,
                    SerialNumber = value.SerialNumber
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(DeviceSearchCriteriaType)}", e);
            }
        }
    }
}
