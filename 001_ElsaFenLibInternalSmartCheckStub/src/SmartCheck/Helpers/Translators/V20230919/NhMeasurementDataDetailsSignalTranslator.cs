/*
 * Converts one measurement signal between the business entity and the service XML type, in both
 * directions. The binary file hash and name are copied as they are. The header info, the
 * characteristic-value array, the validator array and the trigger are each passed back to the same
 * IEntityTranslatorService with the target type of the other side, so nested translation goes
 * through that service. In both directions any exception, including one from a nested Translate
 * call, is rethrown as CommunicationTranslatorException naming the source type.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using System;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    public class NhMeasurementDataDetailsSignalTranslator : EntityMapperTranslator<NhMeasurementDataDetailsSignal, MeasurementDataDetailsXmlTypeSignal>
    {
        protected override MeasurementDataDetailsXmlTypeSignal BusinessToService(IEntityTranslatorService service, NhMeasurementDataDetailsSignal value)
        {
            try
            {
                // Trigger is the only nested member checked for null here: a null trigger stays
                // null in the result without calling Translate, while the header info and both
                // arrays are passed to Translate whatever their value.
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
            catch (Exception exc)
            {
                // The original exception is kept as the inner exception, so a failure deep in a
                // nested translation still shows its own cause under this wrapper.
                throw new CommunicationTranslatorException($"Cannot translate {nameof(NhMeasurementDataDetailsSignal)}", exc);
            }
        }

        protected override NhMeasurementDataDetailsSignal ServiceToBusiness(IEntityTranslatorService service, MeasurementDataDetailsXmlTypeSignal value)
        {
            try
            {
                // Mirrors BusinessToService with the business-side target types, and keeps the
                // same rule that only a null Trigger skips translation.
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
            catch (Exception exc)
            {
                // The message names the service type, because that is the input that failed in
                // this direction.
                throw new CommunicationTranslatorException($"Cannot translate {nameof(MeasurementDataDetailsXmlTypeSignal)}", exc);
            }
        }
    }
}
