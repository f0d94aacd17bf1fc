/*
 * Converts one signal characteristic value of measurement data between the business entity and its
 * serialized type in both directions. The two UUIDs travel as strings and are parsed back with new
 * Guid, Speed uses a value plus a SpeedSpecified flag, and Value and UnitString are copied
 * unchanged; any failure is wrapped in a CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhMeasurementDataDetailsSignalCharacteristicValueTranslator : EntityMapperTranslator<NhMeasurementDataDetailsSignalCharacteristicValue,
        MeasurementDataDetailsXmlTypeSignalCharacteristicValue>
    {
        protected override MeasurementDataDetailsXmlTypeSignalCharacteristicValue BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service,
            NhMeasurementDataDetailsSignalCharacteristicValue value)
        {
            try
            {
                // An unset Speed is written as 0 with SpeedSpecified false, so a real speed of 0
                // is told apart from a missing one only by the flag.
                return new MeasurementDataDetailsXmlTypeSignalCharacteristicValue
                {
                    CharacteristicValueUuid = value.CharacteristicValueUuid.ToString(),
                    Speed = value.Speed ?? 0,
                    SpeedSpecified = value.Speed != null,
                    Value = value.Value,
                    UnitString = value.UnitString,
                    UnitUuid = value.UnitUuid.ToString(),
            };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($@"Cannot translate {typeof(NhMeasurementDataDetailsSignalCharacteristicValue)}", e);
            }
        }

        protected override NhMeasurementDataDetailsSignalCharacteristicValue ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service,
            MeasurementDataDetailsXmlTypeSignalCharacteristicValue value)
        {
            try
            {
                // A null or malformed UUID string makes new Guid throw and fails the whole
                // translation, while Speed reads back as null whenever SpeedSpecified is false.
                return new  NhMeasurementDataDetailsSignalCharacteristicValue
                {
                    CharacteristicValueUuid = new Guid(value.CharacteristicValueUuid),
                    Speed = value.SpeedSpecified ? value.Speed : (double?)null,
                    Value = value.Value,
                    UnitString = value.UnitString,
                    UnitUuid = new Guid(value.UnitUuid),
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($@"Cannot translate {typeof(MeasurementDataDetailsXmlTypeSignalCharacteristicValue)}", e);
            }
        }
    }
}
