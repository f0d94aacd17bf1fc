/*
 * Converts unit details between NhUnitDetails and UnitDetailsXmlType. FromSi and ToSi are copied
 * under their differently cased service names, FromSI and ToSI. The Locale array is translated as
 * a whole by the service between UnitLocaleType[] and NhUnitLocale[]. Failures in either direction
 * are wrapped in a CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;
using System;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    /// <summary>
    /// NhUnitDetailsTranslator 
    /// </summary>
    public class NhUnitDetailsTranslator : EntityMapperTranslator<NhUnitDetails, UnitDetailsXmlType>
    {
        #region Protected Methods

        /// <inheritdoc />
        protected override UnitDetailsXmlType BusinessToService(IEntityTranslatorService service, NhUnitDetails value)
        {
            try
            {
                // Locale is requested as an array type, so the service decides how the elements
                // are converted and what happens to a null or empty array, not this class.
                return new UnitDetailsXmlType()
                {
                    FromSI = value.FromSi,
                    ToSI = value.ToSi,
                    Locale = service.Translate<UnitLocaleType[]>(value.Locale)
                };
            }
            catch (Exception e)
            {
                // The message names the source business type.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhUnitDetails)}", e);
            }
        }

        /// <inheritdoc />
        protected override NhUnitDetails ServiceToBusiness(IEntityTranslatorService service, UnitDetailsXmlType value)
        {
            try
            {
                return new NhUnitDetails()
                {
                    FromSi = value.FromSI,
                    ToSi = value.ToSI,
                    Locale = service.Translate<NhUnitLocale[]>(value.Locale)
                };
            }
            catch (Exception e)
            {
                // The message names the source service type.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(UnitDetailsXmlType)}", e);
            }
        }

        #endregion
    }
}
