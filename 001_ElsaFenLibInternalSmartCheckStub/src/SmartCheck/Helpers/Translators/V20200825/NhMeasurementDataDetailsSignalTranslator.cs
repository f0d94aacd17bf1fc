/*
 * Converts a measured signal between the business entity and the XML service type, in both
 * directions. The file name and file hash are copied directly. The header info, the trigger and
 * the arrays of characteristic values and validators are all handed to the translator service. For
 * the characteristic-value arrays, the service works with the element type pair that the
 * characteristic-value translator in this document maps. Any error comes back as a
 * CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    /// <summary>
    /// Translator class between <see cref="NhMeasurementDataDetailsSignal"/> and <see cref="MeasurementDataDetailsXmlTypeSignal"/>. 
    /// </summary>
    public class NhMeasurementDataDetailsSignalTranslator : EntityMapperTranslator<NhMeasurementDataDetailsSignal, MeasurementDataDetailsXmlTypeSignal>
    {
        #region Protected methods

        /// <summary>
        /// Converts a business entity to a service entity.
        /// </summary>
        /// <param name="service">Entity translator service that is able to translate sub entities.</param>
        /// <param name="value">Value to convert.</param>
        /// <returns>Translation result.</returns>
        protected override MeasurementDataDetailsXmlTypeSignal BusinessToService(IEntityTranslatorService service, 
                                                                                 NhMeasurementDataDetailsSignal value)
        {
            // An exception from any nested translation is caught below and rethrown with the
            // original exception inside.
            try
            {
                // Only Trigger is checked for null before translating. CharacteristicValueGroup,
                // HeaderInfo and ValidatorGroup go to the service as they are, including when they
                // are null. The arrays are requested by their array types, so the service receives
                // the whole array in one call.
                return new MeasurementDataDetailsXmlTypeSignal
                           {
                               BinaryFileHash = value.BinaryFileHash,
                               BinaryFileName = value.BinaryFileName,
                               CharacteristicValueGroup =
                                   service.Translate<MeasurementDataDetailsXmlTypeSignalCharacteristicValue[]>(
                                       value.CharacteristicValueGroup),
                               HeaderInfo = service.Translate<MeasuredDataHeaderInfoType>(value.HeaderInfo),
                               Trigger = value.Trigger == null
                                             ? null
                                             : service.Translate<MeasurementDataDetailsXmlTypeSignalTrigger>(
                                                 value.Trigger),
                               ValidatorGroup =
                                   service.Translate<MeasurementDataDetailsXmlTypeSignalValidator[]>(
                                       value.ValidatorGroup)
                           };
            }
            catch (Exception e)
            {
                // The message names the business type, and the inner exception carries the actual
                // cause.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhMeasurementDataDetailsSignal)}", e);
            }
        }

        /// <summary>
        /// Converts a service entity to a business entity.
        /// </summary>
        /// <param name="service">Entity translator service that is able to translate sub entities.</param>
        /// <param name="value">Value to convert.</param>
        /// <returns>Translation result.</returns>
        protected override NhMeasurementDataDetailsSignal ServiceToBusiness(IEntityTranslatorService service, 
                                                                            MeasurementDataDetailsXmlTypeSignal value)
        {
            // As in the other direction, a failure in any nested translation is caught and
            // wrapped.
            try
            {
                // Mirrors the outbound mapping: a null Trigger stays null without reaching the
                // service, and the other nested values and arrays are passed to the service
                // unchecked.
                return new NhMeasurementDataDetailsSignal
                           {
                               BinaryFileHash = value.BinaryFileHash,
                               BinaryFileName = value.BinaryFileName,
                               CharacteristicValueGroup =
                                   service.Translate<NhMeasurementDataDetailsSignalCharacteristicValue[]>(
                                       value.CharacteristicValueGroup),
                               HeaderInfo = service.Translate<NhMeasurementDataHeaderInfo>(value.HeaderInfo),
                               Trigger = value.Trigger == null
                                             ? null
                                             : service.Translate<NhMeasurementDataDetailsSignalTrigger>(
                                                 value.Trigger),
                               ValidatorGroup = service
                                   .Translate<NhMeasurementDataDetailsSignalValidator[]>(
                                       value.ValidatorGroup)
                           };
            }
            catch (Exception e)
            {
                // The message names the XML type, and the inner exception carries the actual
                // cause.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(MeasurementDataDetailsXmlTypeSignal)}", e);
            }
        }

        #endregion
    }
}
