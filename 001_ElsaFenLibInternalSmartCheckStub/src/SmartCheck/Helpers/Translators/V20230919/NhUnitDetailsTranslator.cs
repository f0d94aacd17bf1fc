/*
 * Translates unit details between NhUnitDetails and UnitDetailsXmlType. The two SI conversion
 * values are copied between members whose names differ only in casing: FromSi and FromSI, ToSi and
 * ToSI. The locale array is passed to the service as a whole array type, so the mapping of each
 * element happens outside this class. Failures are wrapped in CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    public class NhUnitDetailsTranslator : EntityMapperTranslator<NhUnitDetails, UnitDetailsXmlType>
    {
        #region Protected Methods

        protected override UnitDetailsXmlType BusinessToService(IEntityTranslatorService service, NhUnitDetails value)
        {
            try
            {
                return new UnitDetailsXmlType
                       {
                           FromSI = value.FromSi,
                           ToSI = value.ToSi,
                           Locale = service.Translate<UnitLocaleType[]>(value.Locale)
                       };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhUnitDetails)}", ex);
            }
        }

        /// <summary>
        /// Reverses BusinessToService: for Locale it asks the service for an NhUnitLocale array,
        /// matching the UnitLocaleType array produced on the way out.
        /// </summary>
        protected override NhUnitDetails ServiceToBusiness(IEntityTranslatorService service, UnitDetailsXmlType value)
        {
            try
            {
                return new NhUnitDetails
                       {
                           FromSi = value.FromSI,
                           ToSi = value.ToSI,
                           Locale = service.Translate<NhUnitLocale[]>(value.Locale)
                       };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(UnitDetailsXmlType)}", ex);
            }
        }

        #endregion
    }
}
