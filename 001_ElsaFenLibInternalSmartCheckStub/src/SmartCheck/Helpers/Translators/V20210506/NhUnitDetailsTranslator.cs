using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    /// <summary>
    ///     Class to enable translation from <see cref="NhUnitDetails" /> to UnitDetailsXmlType
    /// </summary>
    public class NhUnitDetailsTranslator : EntityMapperTranslator<NhUnitDetails, UnitDetailsXmlType>
    {
        /// <summary>
        ///     Function to implement the translation in the base class
        /// </summary>
        /// <param name="service">
        ///     <see cref="IEntityTranslatorService" />
        /// </param>
        /// <param name="value">
        ///     <see cref="NhUnitDetails" />
        /// </param>
        /// <returns>
        ///     Translated UnitDetailsXmlType
        /// </returns>
        protected override UnitDetailsXmlType BusinessToService(IEntityTranslatorService service, NhUnitDetails value)
        {
            // The nested Locale array is translated through the service, so a failure in any
            // single locale entry is reported as a failure of the whole details object.
            try
            {
                // FromSi and ToSi are copied unchanged; no validation of the conversion values
                // happens here.
                return new UnitDetailsXmlType
                       {
                           FromSI = value.FromSi,
                           ToSI   = value.ToSi,
                           Locale = service.Translate<UnitLocaleType[]>(value.Locale)
                       };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhUnitDetails)}", ex);
            }
        }

        /// <summary>
        ///     Function to implement the back translation in the base class
        /// </summary>
        /// <param name="service">
        ///     <see cref="IEntityTranslatorService" />
        /// </param>
        /// <param name="value">
        ///     Translated UnitDetailsXmlType
        /// </param>
        /// <returns>
        ///     Translated <see cref="NhUnitDetails" />
        /// </returns>
        protected override NhUnitDetails ServiceToBusiness(IEntityTranslatorService service, UnitDetailsXmlType value)
        {
            // Failures while translating the locale array back are wrapped in the same way as the
            // forward direction.
            try
            {
                // Locale is handed to the service as it arrives; whether a null array stays null
                // depends on the service.
                return new NhUnitDetails
                       {
                           FromSi = value.FromSI,
                           ToSi   = value.ToSI,
                           Locale = service.Translate<NhUnitLocale[]>(value.Locale)
                       };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(UnitDetailsXmlType)}", ex);
            }
        }
    }
}
