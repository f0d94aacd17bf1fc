/*
 * Translates a link record that pairs one characteristic value data entry with one measurement
 * data entry by their Guids, between business and service form. On the way out both Guids are
 * written as strings, and on the way in both strings are parsed back into Guids.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhCharacteristicValueDataMeasurementDataMapTranslator :
        ElsaFen.LibInternal.Basics.EntityTranslator.Helpers.EntityMapperTranslator
        <NhCharacteristicValueDataMeasurementDataMap, CharacteristicValueDataMeasurementDataMapType>
    {
        protected override CharacteristicValueDataMeasurementDataMapType BusinessToService(
            IEntityTranslatorService service, NhCharacteristicValueDataMeasurementDataMap value)
        {
            try
            {
                // Both Guids are written unconditionally in the default hyphenated format, so each
                // string is the 36-character form that new Guid accepts on the way back.
                return new CharacteristicValueDataMeasurementDataMapType()
                {
                    CharacteristicValueData = value.CharacteristicValueDataGuid.ToString(),
                    MeasurementData = value.MeasurementDataGuid.ToString()
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhCharacteristicValueDataMeasurementDataMap)}", e);
            }
        }

        protected override NhCharacteristicValueDataMeasurementDataMap ServiceToBusiness(
            IEntityTranslatorService service, CharacteristicValueDataMeasurementDataMapType value)
        {
            try
            {
                // Both references are required here: a null string raises ArgumentNullException
                // and a malformed one raises FormatException, and the catch turns either into
                // CommunicationTranslatorException with this type's name.
                return new NhCharacteristicValueDataMeasurementDataMap()
                {
                    CharacteristicValueDataGuid = new Guid(value.CharacteristicValueData),
                    MeasurementDataGuid = new Guid(value.MeasurementData)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(CharacteristicValueDataMeasurementDataMapType)}", e);
            }
        }
    }
}
