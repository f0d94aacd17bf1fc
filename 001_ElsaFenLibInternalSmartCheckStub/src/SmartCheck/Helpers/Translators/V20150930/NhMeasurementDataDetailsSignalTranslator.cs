/*
 * Converts a measurement signal between business and service form. The signal carries a binary
 * file name and hash, a header, an optional trigger, a group of characteristic values and a group
 * of validators. Only the two file fields are copied directly. Every nested member is passed to
 * the entity translator service along with the target type to produce. The two directions mirror
 * each other member for member, and only the element types change.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    /// <summary>
    /// Translator for type <see cref="MeasurementDataDetailsXmlTypeSignal"/> and <see cref="NhMeasurementDataDetailsSignal"/>
    /// </summary>
    // ReSharper disable once InconsistentNaming
    public class NhMeasurementDataDetailsSignalTranslator : EntityMapperTranslator<NhMeasurementDataDetailsSignal, MeasurementDataDetailsXmlTypeSignal>
    {
        #region Overrides of EntityMapperTranslator<NhMeasurementDataDetailsSignal,MeasurementDataDetailsXmlTypeSignal>

        /// <exception cref="CommunicationTranslatorException"/>
        protected override MeasurementDataDetailsXmlTypeSignal BusinessToService(IEntityTranslatorService service, NhMeasurementDataDetailsSignal value)
        {
            try
            {
                // Trigger is checked for null here, so a signal without a trigger gets a null
                // Trigger and the service is never called for it. The header and both arrays are
                // passed to the service exactly as they are.
                return new MeasurementDataDetailsXmlTypeSignal
                {
                    BinaryFileHash = value.BinaryFileHash,
                    BinaryFileName = value.BinaryFileName,
                    CharacteristicValueGroup = service.Translate<MeasurementDataDetailsXmlTypeSignalCharacteristicValue[]>(value.CharacteristicValueGroup),
                    HeaderInfo = service.Translate<MeasuredDataHeaderInfoType>(value.HeaderInfo),
                    Trigger = value.Trigger == null ? null : service.Translate<MeasurementDataDetailsXmlTypeSignalTrigger>(value.Trigger),
                    ValidatorGroup = service.Translate<MeasurementDataDetailsXmlTypeSignalValidator[]>(value.ValidatorGroup)
                };
            }
            catch (Exception e)
            {
                // The catch takes any exception, including one that an inner translator has
                // already wrapped in a CommunicationTranslatorException. That exception is wrapped
                // again, so the chain of inner exceptions follows the nesting from the signal
                // downwards.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMeasurementDataDetailsSignal)}", e);
            }
        }

        /// <exception cref="CommunicationTranslatorException"/>
        protected override NhMeasurementDataDetailsSignal ServiceToBusiness(IEntityTranslatorService service, MeasurementDataDetailsXmlTypeSignal value)
        {
            try
            {
                // This is the reverse of BusinessToService. The array and header targets switch to
                // the business types, and the trigger keeps the same null check before it is
                // translated.
                return new NhMeasurementDataDetailsSignal
                {
                    BinaryFileHash = value.BinaryFileHash,
                    BinaryFileName = value.BinaryFileName,
                    CharacteristicValueGroup = service.Translate<NhMeasurementDataDetailsSignalCharacteristicValue[]>(value.CharacteristicValueGroup),
                    HeaderInfo = service.Translate<NhMeasurementDataHeaderInfo>(value.HeaderInfo),
                    Trigger = value.Trigger == null ? null : service.Translate<NhMeasurementDataDetailsSignalTrigger>(value.Trigger),
                    ValidatorGroup = service.Translate<NhMeasurementDataDetailsSignalValidator[]>(value.ValidatorGroup)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(MeasurementDataDetailsXmlTypeSignal)}", e);
            }
        }

        #endregion
    }
}
