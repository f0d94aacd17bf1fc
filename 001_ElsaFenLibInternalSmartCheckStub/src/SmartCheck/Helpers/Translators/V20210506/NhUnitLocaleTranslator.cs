using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    /// <summary>
    ///     Class to enable translation from <see cref="NhUnitLocale" /> to UnitLocaleType
    /// </summary>
    public class NhUnitLocaleTranslator : EntityMapperTranslator<NhUnitLocale, UnitLocaleType>
    {
        /// <summary>
        ///     Function to implement the translation in the base class
        /// </summary>
        /// <param name="service">
        ///     <see cref="IEntityTranslatorService" />
        /// </param>
        /// <param name="value">
        ///     <see cref="NhUnitLocale" />
        /// </param>
        /// <returns>
        ///     Translated UnitLocaleType
        /// </returns>
        protected override UnitLocaleType BusinessToService(IEntityTranslatorService service, NhUnitLocale value)
        {
            // A plain two-field copy, so Country and DisplayName keep whatever format the source
            // uses. The try block keeps error reporting uniform with the other translators.
            try
            {
                // No lookup or normalisation of country codes happens in either direction.
                var result = new UnitLocaleType
                             {
                                 Country     = value.Country,
                                 DisplayName = value.DisplayName
                             };
                return result;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhUnitLocale)}", ex);
            }
        }

        /// <summary>
        ///     Function to implement the back translation in the base class
        /// </summary>
        /// <param name="service">
        ///     <see cref="IEntityTranslatorService" />
        /// </param>
        /// <param name="value">
        ///     Translated UnitLocaleType
        /// </param>
        /// <returns>
        ///     Translated <see cref="NhUnitLocale" />
        /// </returns>
        protected override NhUnitLocale ServiceToBusiness(IEntityTranslatorService service, UnitLocaleType value)
        {
            // A null input object would throw here and be reported as a translation error, not as
            // a null reference.
            try
            {
                // Copying back is symmetric, so a round trip preserves both fields.
                return new NhUnitLocale
                       {
                           Country     = value.Country,
                           DisplayName = value.DisplayName
                       };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(UnitLocaleType)}", ex);
            }
        }
    }
}
