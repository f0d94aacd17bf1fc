using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;
using System;
using SmartCheckHelpers = ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    /// <summary>
    /// CharacteristicValueDataMeasurementDataMapTranslator translates between the messages CharacteristicValueDataMeasurementDataMapTranslatorResult and NhCharacteristicValueDataMeasurementDataMap.
    /// </summary>
    public class NhCharacteristicValueDataMeasurementDataMapTranslator : EntityMapperTranslator<NhCharacteristicValueDataMeasurementDataMap, CharacteristicValueDataMeasurementDataMapType>
    {
        /// <summary>
        /// Translates a business entity object to a service message object.
        /// </summary>
        /// <param name="service">EntityTranslatorService translating multiple nested entities.</param>
        /// <param name="value">The entity referencing a measurement data point on a machine.</param>
        /// <returns>The corresponding message instance holding the data of the provided entity.</returns>
        protected override CharacteristicValueDataMeasurementDataMapType BusinessToService(IEntityTranslatorService service, NhCharacteristicValueDataMeasurementDataMap value)
        {
            // A map entry links one characteristic value data record to one measurement data
            // record. Both ids are non-nullable Guids and always go out as strings.
            try
            {
                //V1.2 = LA V1.6
                return new CharacteristicValueDataMeasurementDataMapType
                {
                    CharacteristicValueData = value.CharacteristicValueDataGuid.ToString(),
                    MeasurementData = value.MeasurementDataGuid.ToString()
                };
            }
            catch (Exception e)
            {
                // Wraps any failure in the translation exception so callers handle a single
                // exception type.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacteristicValueDataMeasurementDataMap)}", e);
            }
        }

        /// <summary>
        /// Translates a service message object into a business entity object.
        /// </summary>
        /// <param name="service">EntityTranslatorService translating multiple nested entities.</param>
        /// <param name="value">Message instance holding the data of the provided entity.</param>
        /// <returns>The corresponding entity referencing a measurement data point on a machine.</returns>
        protected override NhCharacteristicValueDataMeasurementDataMap ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueDataMeasurementDataMapType value)
        {
            // Both ids are required on the way in. A null or badly formatted string in either one
            // makes the Guid constructor throw, and no partial map is returned.
            try
            {
                // Neither field has a null check here, matching the non-nullable Guids on the
                // business side.
                return new NhCharacteristicValueDataMeasurementDataMap
                {
                    CharacteristicValueDataGuid = new Guid(value.CharacteristicValueData),
                    MeasurementDataGuid = new Guid(value.MeasurementData),
                };
            }
            catch (Exception e)
            {
                // The Guid parse error is kept as the inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(CharacteristicValueDataMeasurementDataMapType)}", e);
            }
        }
    }
}
