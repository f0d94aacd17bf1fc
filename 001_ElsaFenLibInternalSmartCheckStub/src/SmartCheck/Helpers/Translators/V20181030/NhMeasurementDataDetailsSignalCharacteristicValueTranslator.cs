/*
 * Converts one signal characteristic value between business and XML forms. The two Guid
 * identifiers become strings and are parsed back, Value and UnitString are copied unchanged, and
 * the optional Speed travels as a double plus a SpeedSpecified flag. Any failure is rethrown as
 * CommunicationTranslatorException wrapping the cause.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhMeasurementDataDetailsSignalCharacteristicValueTranslator : EntityMapperTranslator<NhMeasurementDataDetailsSignalCharacteristicValue, MeasurementDataDetailsXmlTypeSignalCharacteristicValue>
    {
        protected override MeasurementDataDetailsXmlTypeSignalCharacteristicValue BusinessToService(IEntityTranslatorService service, NhMeasurementDataDetailsSignalCharacteristicValue value)
        {
            try
            {
                // An unset Speed is written as 0.0 with SpeedSpecified false, so it reads back as
                // null rather than as a real speed of zero.
                return new MeasurementDataDetailsXmlTypeSignalCharacteristicValue
                {
                    CharacteristicValueUuid = value.CharacteristicValueUuid.ToString(),
                    Speed = value.Speed ?? default(Double),
                    SpeedSpecified = value.Speed.HasValue,
                    Value = value.Value,
                    UnitString = value.UnitString,
                    UnitUuid = value.UnitUuid.ToString()
                };
            }catch(System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMeasurementDataDetailsSignalCharacteristicValue)), ex);
            }
        }

        /// <summary>
        /// Both Guid strings must be present and well formed, since new Guid throws on null or
        /// malformed text, and the catch wraps that. Speed is taken only when SpeedSpecified is
        /// true, so Speed 0.0 with the flag false gives null.
        /// </summary>
        protected override NhMeasurementDataDetailsSignalCharacteristicValue ServiceToBusiness(IEntityTranslatorService service, MeasurementDataDetailsXmlTypeSignalCharacteristicValue value)
        {
            try
            {
                return new NhMeasurementDataDetailsSignalCharacteristicValue
                {
                    CharacteristicValueUuid = new Guid(value.CharacteristicValueUuid),
                    Speed = (!value.SpeedSpecified) ? default(Double?) : (Double?)value.Speed,
                    Value = value.Value,
                    UnitString = value.UnitString,
                    UnitUuid = new Guid(value.UnitUuid)
                };
            }catch(System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MeasurementDataDetailsXmlTypeSignalCharacteristicValue)), ex);
            }
        }
    }
}
