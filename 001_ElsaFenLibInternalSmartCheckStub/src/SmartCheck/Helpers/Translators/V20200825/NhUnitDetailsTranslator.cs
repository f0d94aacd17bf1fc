/*
 * Maps unit details between the business and service shapes. The from-SI and to-SI values are
 * copied one to one, and the locale array is passed to the translator service for conversion. A
 * failure in either direction is rethrown as a CommunicationTranslatorException that keeps the
 * original as its inner exception.
 */
using System;

using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;
using BusinessT = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit.NhUnitDetails;
using BusinessLocaleT = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit.NhUnitLocale;
using ServiceT = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825.UnitDetailsXmlType;
using ServiceLocaleT = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825.UnitLocaleType;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhUnitDetailsTranslator : EntityMapperTranslator<BusinessT, ServiceT>
    {
        protected override ServiceT BusinessToService(IEntityTranslatorService service, BusinessT value)
        {
            try
            {
                // Only the casing of the property names differs (FromSi and FromSI), and the
                // values are copied without conversion. Locale is requested as an array of the
                // service locale type, so it converts as one collection.
                return new ServiceT
                {
                    FromSI = value.FromSi,
                    ToSI = value.ToSi,
                    Locale = service.Translate<ServiceLocaleT[]>(value.Locale)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(BusinessT)}", e);
            }
        }

        protected override BusinessT ServiceToBusiness(IEntityTranslatorService service, ServiceT value)
        {
            try
            {
                // Locale is requested as an array of business locale entries, which mirrors the
                // call in BusinessToService.
                return new BusinessT
                {
                    FromSi = value.FromSI,
                    ToSi = value.ToSI,
                    Locale = service.Translate<BusinessLocaleT[]>(value.Locale)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ServiceT)}", e);
            }
        }
    }
}
