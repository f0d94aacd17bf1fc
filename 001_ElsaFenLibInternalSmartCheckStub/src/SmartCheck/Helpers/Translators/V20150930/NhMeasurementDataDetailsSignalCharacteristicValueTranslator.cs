/*
 * Converts one signal characteristic value between the business entity and the generated service
 * type, in both directions. Outgoing, the ids are written as strings and the nullable speed is
 * split into a number plus a "specified" flag. Incoming, the strings are parsed back to Guids and
 * the flag decides whether a speed is kept at all. Both methods wrap any failure in a
 * CommunicationTranslatorException that names the type they were given, so callers only have to
 * handle one exception type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    /// <summary>
    /// Translator for type <see cref="MeasurementDataDetailsXmlTypeSignalCharacteristicValue"/> and <see cref="NhMeasurementDataDetailsSignalCharacteristicValue"/>
    /// </summary>
    // ReSharper disable once InconsistentNaming
    public class NhMeasurementDataDetailsSignalCharacteristicValueTranslator : EntityMapperTranslator<NhMeasurementDataDetailsSignalCharacteristicValue, MeasurementDataDetailsXmlTypeSignalCharacteristicValue>
    {
        #region Overrides of EntityMapperTranslator<NhMeasurementDataDetailsSignalCharacteristicValue,MeasurementDataDetailsXmlTypeSignalCharacteristicValue>

        /// <exception cref="CommunicationTranslatorException"/>
        protected override MeasurementDataDetailsXmlTypeSignalCharacteristicValue BusinessToService(IEntityTranslatorService service, NhMeasurementDataDetailsSignalCharacteristicValue value)
        {
            try
            {
                // The nullable speed becomes a plain number and a flag, the pattern XmlSerializer
                // uses for optional values. A null speed gives Speed 0 with SpeedSpecified false.
                // A speed of 12.5 gives 12.5 with SpeedSpecified true. Guid.ToString writes each
                // id in its hyphenated hex form.
                return new MeasurementDataDetailsXmlTypeSignalCharacteristicValue
                {
                    CharacteristicValueUuid = value.CharacteristicValueUuid.ToString(),
                    Speed = Convert.ToSingle(value.Speed.GetValueOrDefault()),
                    SpeedSpecified = value.Speed.HasValue,
                    Value = value.Value,
                    UnitString = value.UnitString,
                    UnitUuid = value.UnitUuid.ToString()
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMeasurementDataDetailsSignalCharacteristicValue)}", e);
            }
        }

        /// <exception cref="CommunicationTranslatorException"/>
        protected override NhMeasurementDataDetailsSignalCharacteristicValue ServiceToBusiness(IEntityTranslatorService service, MeasurementDataDetailsXmlTypeSignalCharacteristicValue value)
        {
            try
            {
                // The Guid string constructor throws on a null or malformed id, and the catch
                // below wraps that exception. When SpeedSpecified is false, the received Speed is
                // ignored and the business speed becomes null, which undoes the outgoing split.
                var result = new NhMeasurementDataDetailsSignalCharacteristicValue()
                {
                    CharacteristicValueUuid = new Guid(value.CharacteristicValueUuid),
                    Speed = value.SpeedSpecified ? value.Speed : (float?)null,
                    Value = value.Value,
                    UnitString = value.UnitString,
                    UnitUuid = new Guid(value.UnitUuid)
                };

                return result;
            }
            catch (Exception e)
            {
                // A null value also ends up here: reading its first member raises an exception,
                // which is wrapped like any other.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(MeasurementDataDetailsXmlTypeSignalCharacteristicValue)}", e);
            }
        }

        #endregion
    }
}
