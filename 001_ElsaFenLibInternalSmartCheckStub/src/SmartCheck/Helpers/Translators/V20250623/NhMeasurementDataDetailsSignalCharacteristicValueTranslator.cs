/*
 * Maps one signal characteristic value between the business entity and the service type, in both
 * directions, and wraps any failure in CommunicationTranslatorException. The optional Speed
 * travels as a value plus SpeedSpecified, and both UUIDs are converted between Guid and string.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623;

public class NhMeasurementDataDetailsSignalCharacteristicValueTranslator :
    EntityMapperTranslator<NhMeasurementDataDetailsSignalCharacteristicValue, SmartCheckV20250623.MeasurementDataDetailsXmlTypeSignalCharacteristicValue>
{
    protected override SmartCheckV20250623.MeasurementDataDetailsXmlTypeSignalCharacteristicValue BusinessToService(
        IEntityTranslatorService service,
        NhMeasurementDataDetailsSignalCharacteristicValue value
    )
    {
        try
        {
            return new SmartCheckV20250623.MeasurementDataDetailsXmlTypeSignalCharacteristicValue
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
            throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMeasurementDataDetailsSignalCharacteristicValue)}", e);
        }
    }

    protected override NhMeasurementDataDetailsSignalCharacteristicValue ServiceToBusiness(
        IEntityTranslatorService service,
        SmartCheckV20250623.MeasurementDataDetailsXmlTypeSignalCharacteristicValue value
    )
    {
        try
        {
            return new NhMeasurementDataDetailsSignalCharacteristicValue
            {
                CharacteristicValueUuid = new Guid(value.CharacteristicValueUuid),
                Speed = value.SpeedSpecified ? value.Speed : null,
                Value = value.Value,
                UnitString = value.UnitString,
                UnitUuid = new Guid(value.UnitUuid),
            };
        }
        catch (Exception e)
        {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckV20250623.MeasurementDataDetailsXmlTypeSignalCharacteristicValue)}", e);
        }
    }
}
