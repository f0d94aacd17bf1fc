/*
 * Converts a signal characteristic value from measurement data between the business entity and the
 * v20221117 service type. Value and UnitString are copied directly, and the two identifiers move
 * between Guid and string form. Speed is optional and travels as a value plus a SpeedSpecified
 * flag. Errors in either direction are wrapped in a CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.NhBusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    /// <summary>
    /// Entityy Translator for <see cref="NhMeasurementDataDetailsSignalCharacteristicValue"/>.
    ///
    /// Version: v20221117
    /// </summary>
    public class NhMeasurementDataDetailsSignalCharacteristicValueTranslator : EntityMapperTranslator<NhMeasurementDataDetailsSignalCharacteristicValue, MeasurementDataDetailsXmlTypeSignalCharacteristicValue>
    {
        /// <inheritdoc />
        protected override MeasurementDataDetailsXmlTypeSignalCharacteristicValue BusinessToService(IEntityTranslatorService service, NhMeasurementDataDetailsSignalCharacteristicValue value)
        {
            try
            {
                // A null Speed is written as 0 with SpeedSpecified false, so a real speed of 0 can
                // still be told apart by its flag.
                return new MeasurementDataDetailsXmlTypeSignalCharacteristicValue()
                {
                    CharacteristicValueUuid = value.CharacteristicValueUuid.ToString(),
                    Speed = value.Speed ?? default,
                    SpeedSpecified = value.Speed != null,
                    Value = value.Value,
                    UnitString = value.UnitString,
                    UnitUuid = value.UnitUuid.ToString()
                };
            }
            catch (Exception ex)
            {
                // Keeps the original exception as the inner exception, so the cause of a failed
                // conversion stays visible to the caller.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMeasurementDataDetailsSignalCharacteristicValue)}", ex);
            }
        }

        /// <inheritdoc />
        protected override NhMeasurementDataDetailsSignalCharacteristicValue ServiceToBusiness(IEntityTranslatorService service, MeasurementDataDetailsXmlTypeSignalCharacteristicValue value)
        {
            try
            {
                // Both identifier strings must parse as Guids; a null or malformed one throws, and
                // the catch wraps it. Speed comes back null whenever SpeedSpecified is false,
                // whatever Speed holds.
                return new NhMeasurementDataDetailsSignalCharacteristicValue
                {
                    CharacteristicValueUuid = new Guid(value.CharacteristicValueUuid),
                    Speed = value.SpeedSpecified ? value.Speed : default(double?),
                    Value = value.Value,
                    UnitString = value.UnitString,
                    UnitUuid = new Guid(value.UnitUuid)

                };

            }
            catch (Exception ex)
            {
                // Every parsing failure above ends here and is wrapped with the service type's
                // name.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(MeasurementDataDetailsXmlTypeSignalCharacteristicValue)}", ex);
            }
        }
    }
}
