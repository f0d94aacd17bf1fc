/*
 * Converts a stored trend between NhTrendData and the service type TrendDataType. Identifiers move
 * between Guid and string form. The data payload sits inside an NhBinaryData wrapper on the
 * business side but directly in Data on the service side. The nested details object goes to the
 * translator service, and the details, signal and header translators here cover it level by level.
 * Anything thrown during the mapping, nested calls included, is wrapped in a
 * CommunicationTranslatorException naming the target type.
 */
using System;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Trend;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhTrendDataTranslator : EntityMapperTranslator<NhTrendData, TrendDataType>
    {
        #region Methods

        /// <summary>
        ///     Translates the business object to the respective service object.
        /// </summary>
        /// <param name="service">Instance of the translator service interface.</param>
        /// <param name="value">Business object to translate.</param>
        /// <returns>Translated service object.</returns>
        protected override TrendDataType BusinessToService(IEntityTranslatorService service, NhTrendData value)
        {
            try
            {
                // The names differ between the two sides: CharacteristicValueConfigGuid becomes
                // CharacteristicValueConfig. Reading value.BinaryData.BinaryData needs the wrapper
                // to be present, so a missing wrapper throws and is reported through the catch.
                return new TrendDataType
                {
                    CharacteristicValueConfig = value.CharacteristicValueConfigGuid.ToString(),
                    CharacteristicValueConfigBaseUuid = value.CharacteristicValueConfigBaseUuid.ToString(),
                    Closed = value.Closed,
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Data = value.BinaryData.BinaryData,
                    FirstTimeStamp = value.FirstTimeStamp,
                    LastTimeStamp = value.LastTimeStamp,
                    TrendDataDetails = service.Translate<TrendDataDetailsXmlType>(value.TrendDataDetailsObject)
                };
            }
            catch (Exception e)
            {
                // Anything raised inside the nested details translation is also caught here and
                // wrapped again under this type's name.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TrendDataType)}", e);
            }
        }

        /// <summary>
        ///     Translates the service object to the respective business object.
        /// </summary>
        /// <param name="service">Instance of the translator service interface.</param>
        /// <param name="value">Service object to translate.</param>
        /// <returns>Translated business object.</returns>
        protected override NhTrendData ServiceToBusiness(IEntityTranslatorService service, TrendDataType value)
        {
            // All three identifiers must be valid Guid strings, because a null or malformed one
            // makes new Guid throw and the whole trend fails to translate.
            try
            {
                // A new NhBinaryData is built around Data every time, so after this direction the
                // business object never has a null wrapper, even when Data itself is null.
                return new NhTrendData
                {
                    CharacteristicValueConfigGuid = new Guid(value.CharacteristicValueConfig),
                    CharacteristicValueConfigBaseUuid = new Guid(value.CharacteristicValueConfigBaseUuid),
                    Closed = value.Closed,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    BinaryData = new NhBinaryData
                    {
                        BinaryData = value.Data
                    },
                    FirstTimeStamp = value.FirstTimeStamp,
                    LastTimeStamp = value.LastTimeStamp,
                    TrendDataDetailsObject = service.Translate<NhTrendDataDetails>(value.TrendDataDetails)
                };
            }
            catch (Exception e)
            {
                // This direction produces the business type, so that is the name in the message.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTrendData)}", e);
            }
        }

        #endregion

    }
}
