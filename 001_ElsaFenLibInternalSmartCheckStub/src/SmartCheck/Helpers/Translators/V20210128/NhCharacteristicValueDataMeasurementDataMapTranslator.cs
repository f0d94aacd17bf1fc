/*
 * Translates the link between one characteristic value data record and one measurement data
 * record, in both directions. It carries only the two Guid keys, as strings outward and as parsed
 * Guids inward. It has no Active flag and no nested objects, so the service argument is unused.
 * Errors are rethrown as CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhCharacteristicValueDataMeasurementDataMapTranslator : EntityMapperTranslator<NhCharacteristicValueDataMeasurementDataMap, CharacteristicValueDataMeasurementDataMapType>
    {
        protected override CharacteristicValueDataMeasurementDataMapType BusinessToService(IEntityTranslatorService service, NhCharacteristicValueDataMeasurementDataMap value)
        {
            try
            {
            // Both keys are non-nullable, so each is always written in the hyphenated string form.
            return new CharacteristicValueDataMeasurementDataMapType
            {
                CharacteristicValueData = value.CharacteristicValueDataGuid.ToString(),
                MeasurementData = value.MeasurementDataGuid.ToString(),
            };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacteristicValueDataMeasurementDataMap)}", e);
            }
        }

        protected override NhCharacteristicValueDataMeasurementDataMap ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueDataMeasurementDataMapType value)
        {
            try
            {
            // Both keys are mandatory. A null, empty or malformed string makes new Guid throw, and
            // the catch below wraps the exception.
            return new NhCharacteristicValueDataMeasurementDataMap
            {
                CharacteristicValueDataGuid = new Guid(value.CharacteristicValueData),
                MeasurementDataGuid = new Guid(value.MeasurementData),
            };
            }
            catch (Exception e)
            {
                // The full contract type name in the message tells the incoming direction apart
                // from the outgoing one.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(CharacteristicValueDataMeasurementDataMapType)}", e);
            }
        }
    }
}
