/*
 * Converts one signal characteristic value between
 * NhMeasurementDataDetailsSignalCharacteristicValue and
 * MeasurementDataDetailsXmlTypeSignalCharacteristicValue. The two Guid ids travel as strings, and
 * the optional Speed travels as a value plus SpeedSpecified. Neither direction calls the
 * translator service. Errors are rewrapped as CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    using System;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;
    
    
    
    public class NhMeasurementDataDetailsSignalCharacteristicValueTranslator : EntityMapperTranslator<NhMeasurementDataDetailsSignalCharacteristicValue, MeasurementDataDetailsXmlTypeSignalCharacteristicValue>
    {
        
        protected override MeasurementDataDetailsXmlTypeSignalCharacteristicValue BusinessToService(IEntityTranslatorService service, NhMeasurementDataDetailsSignalCharacteristicValue value)
        {
            try
            {
                // A null Speed becomes 0 with SpeedSpecified false, and Speed 1480.5 becomes
                // 1480.5 with true. Value and UnitString are copied as they are, and UnitString is
                // not compared with UnitUuid.
                return new MeasurementDataDetailsXmlTypeSignalCharacteristicValue() {
                    CharacteristicValueUuid = value.CharacteristicValueUuid.ToString(),
                    Speed = value.Speed.GetValueOrDefault(),
                    SpeedSpecified = value.Speed.HasValue,
                    Value = value.Value,
                    UnitString = value.UnitString,
                    UnitUuid = value.UnitUuid.ToString(),
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMeasurementDataDetailsSignalCharacteristicValue)), e);
            }
        }
        
        protected override NhMeasurementDataDetailsSignalCharacteristicValue ServiceToBusiness(IEntityTranslatorService service, MeasurementDataDetailsXmlTypeSignalCharacteristicValue value)
        {
            try
            {
                // Both ids must be valid Guid strings, because null or malformed text makes new
                // Guid throw into the catch. SpeedSpecified false yields a null Speed whatever
                // Speed holds.
                return new NhMeasurementDataDetailsSignalCharacteristicValue() {
                    CharacteristicValueUuid = new Guid(value.CharacteristicValueUuid),
                    Speed = (value.SpeedSpecified == false 
                                ? (double?)null
                                : value.Speed),
                    Value = value.Value,
                    UnitString = value.UnitString,
                    UnitUuid = new Guid(value.UnitUuid),
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MeasurementDataDetailsXmlTypeSignalCharacteristicValue)), e);
            }
        }
    }
}
