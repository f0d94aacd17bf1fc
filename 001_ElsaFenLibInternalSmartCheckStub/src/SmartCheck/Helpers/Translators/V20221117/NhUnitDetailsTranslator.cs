using System;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    /// <summary>
    /// Maps unit conversion details and the per-locale entries.
    /// </summary>
    public class NhUnitDetailsTranslator : EntityMapperTranslator<NhUnitDetails, UnitDetailsXmlType>
    {
        #region Methods

        /// <summary>
        ///     Translates the business object to the respective service object.
        /// </summary>
        /// <param name="service">Instance of the translator service interface.</param>
        /// <param name="value">Business object to translate.</param>
        /// <returns>Translated service object.</returns>
        protected override UnitDetailsXmlType BusinessToService(IEntityTranslatorService service, NhUnitDetails value)
        {
            // Failures from translating the locale array are wrapped as well.
            try
            {
                // FromSi and ToSi are copied unchanged. Locale is translated as a whole array,
                // which relies on a registered translator for the array types.
                return new UnitDetailsXmlType
                {
                    FromSI = value.FromSi,
                    ToSI = value.ToSi,
                    Locale = service.Translate<UnitLocaleType[]>(value.Locale)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhUnitDetails)}", e);
            }
        }

        /// <summary>
        ///     Translates the service object to the respective business object.
        /// </summary>
        /// <param name="service">Instance of the translator service interface.</param>
        /// <param name="value">Service object to translate.</param>
        /// <returns>Translated business object.</returns>
        protected override NhUnitDetails ServiceToBusiness(IEntityTranslatorService service, UnitDetailsXmlType value)
        {
            // Wraps failures as translation errors.
            try
            {
                // Same three fields in reverse; element order follows whatever the array
                // translation produces.
                return new NhUnitDetails
                {
                    FromSi = value.FromSI,
                    ToSi = value.ToSI,
                    Locale = service.Translate<NhUnitLocale[]>(value.Locale)
                };
            }
            catch (Exception e)
            {
                // The message names the service type.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(UnitDetailsXmlType)}", e);
            }
        }

        #endregion

    }
}
