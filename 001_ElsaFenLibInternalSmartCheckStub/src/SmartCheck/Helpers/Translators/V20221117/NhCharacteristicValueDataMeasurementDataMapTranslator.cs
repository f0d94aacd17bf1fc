/*
 * Links a characteristic value data record to a measurement data record through their Guids. It
 * converts between Guid values on the business side and strings on the web service side. Outbound,
 * each Guid is formatted with ToString; inbound, each string is parsed with new Guid. A malformed
 * or null string ends in a CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{

    /// <summary>
    /// Translator for NhCharacteristicValueDataMeasurementDataMap
    /// </summary>
    public class NhCharacteristicValueDataMeasurementDataMapTranslator :
        EntityMapperTranslator<NhCharacteristicValueDataMeasurementDataMap, CharacteristicValueDataMeasurementDataMapType>
    {
        /// <summary>
        /// Translates the business entity into the webservice object
        /// </summary>
        /// <param name="value">The value to be translated</param>
        /// <returns>Webservice object</returns>
        protected override CharacteristicValueDataMeasurementDataMapType BusinessToService(IEntityTranslatorService service, NhCharacteristicValueDataMeasurementDataMap value)
        {
            try
            {
                // For a Guid value, ToString() uses the default D format: 32 hex digits in
                // hyphen-separated groups of 8-4-4-4-12, 36 characters in all.
                return new CharacteristicValueDataMeasurementDataMapType
                {
                    CharacteristicValueData = value.CharacteristicValueDataGuid.ToString(),
                    MeasurementData = value.MeasurementDataGuid.ToString(),
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacteristicValueDataMeasurementDataMap)), ex);
            }
        }

        /// <summary>
        /// Translates the webservice object into the business entity
        /// </summary>
        /// <param name="value">The value to be translated</param>
        /// <returns>Business entity</returns>
        protected override NhCharacteristicValueDataMeasurementDataMap ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueDataMeasurementDataMapType value)
        {
            try
            {
                // new Guid(string) throws ArgumentNullException for a null string and
                // FormatException for text that is not a Guid, and both are caught and wrapped
                // below. Parsing accepts more layouts than D, such as the 32 digits without
                // hyphens, so an incoming string may not come back in the same layout.
                return new NhCharacteristicValueDataMeasurementDataMap
                {
                    CharacteristicValueDataGuid = new Guid(value.CharacteristicValueData),
                    MeasurementDataGuid = new Guid(value.MeasurementData),
                };
            }
            catch (Exception ex)
            {
                // The message names the service type, and the parse error stays available as the
                // inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(CharacteristicValueDataMeasurementDataMapType)), ex);
            }
        }
    }
}
