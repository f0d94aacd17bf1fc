/*
 * Converts one characteristic value of a measured signal between the business entity and the XML
 * service type, in both directions. The two Guid identifiers travel as strings, the optional Speed
 * uses the value-plus-Specified pattern, and Value and UnitString are copied unchanged. Neither
 * direction calls the translator service. Errors come back as CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    /// <summary>
    /// Translator class between <see cref="NhMeasurementDataDetailsSignalCharacteristicValue"/> and <see cref="MeasurementDataDetailsXmlTypeSignalCharacteristicValue"/>. 
    /// </summary>
    public class
        NhMeasurementDataDetailsSignalCharacteristicValueTranslator : EntityMapperTranslator<NhMeasurementDataDetailsSignalCharacteristicValue,
            MeasurementDataDetailsXmlTypeSignalCharacteristicValue>
    {
        #region Protected methods

        /// <summary>
        /// Converts a business entity to a service entity.
        /// </summary>
        /// <param name="service">Entity translator service that is able to translate sub entities.</param>
        /// <param name="value">Value to convert.</param>
        /// <returns>Translation result.</returns>
        protected override MeasurementDataDetailsXmlTypeSignalCharacteristicValue BusinessToService(IEntityTranslatorService service, 
                                                                                                     NhMeasurementDataDetailsSignalCharacteristicValue value)
        {
            // A null value or a failing conversion is caught below and rethrown with the original
            // exception inside.
            try
            {
                // A null Speed is sent as 0.0 with SpeedSpecified false, so the receiver can tell
                // a missing speed from a real speed of 0.0.
                return new MeasurementDataDetailsXmlTypeSignalCharacteristicValue
                           {
                               CharacteristicValueUuid =
                                   value.CharacteristicValueUuid.ToString(),
                               Speed = value.Speed ?? default(double),
                               SpeedSpecified = value.Speed != null,
                               Value = value.Value,
                               UnitString = value.UnitString,
                               UnitUuid = value.UnitUuid.ToString()
                           };
            }
            catch (Exception e)
            {
                // The message names the business type, and the inner exception carries the actual
                // cause.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhMeasurementDataDetailsSignalCharacteristicValue)}", e);
            }
        }

        /// <summary>
        /// Converts a service entity to a business entity.
        /// </summary>
        /// <param name="service">Entity translator service that is able to translate sub entities.</param>
        /// <param name="value">Value to convert.</param>
        /// <returns>Translation result.</returns>
        protected override NhMeasurementDataDetailsSignalCharacteristicValue ServiceToBusiness(IEntityTranslatorService service, 
                                                                                               MeasurementDataDetailsXmlTypeSignalCharacteristicValue value)
        {
            // new Guid throws when either identifier string is null or malformed, and the catch
            // below wraps that exception.
            try
            {
                // Speed is kept only when SpeedSpecified is true, otherwise it becomes null,
                // whatever number the XML holds.
                return new NhMeasurementDataDetailsSignalCharacteristicValue
                           {
                               CharacteristicValueUuid = new Guid(value.CharacteristicValueUuid),
                               Speed = value.SpeedSpecified ? value.Speed : default(double?),
                               Value = value.Value,
                               UnitString = value.UnitString,
                               UnitUuid = new Guid(value.UnitUuid)
                           };
            }
            catch (Exception e)
            {
                // The message names the XML type, and the inner exception carries the actual
                // cause.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(MeasurementDataDetailsXmlTypeSignalCharacteristicValue)}", e);
            }
        }

        #endregion
    }
}
