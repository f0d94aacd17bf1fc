/*
 * Translates one measured signal between NhMeasurementDataDetailsSignal and
 * MeasurementDataDetailsXmlTypeSignal. The binary file name and hash are copied as they are. The
 * characteristic values, validators, header info and trigger are each handed to the
 * IEntityTranslatorService. The characteristic value arrays use the element pair that
 * NhMeasurementDataDetailsSignalCharacteristicValueTranslator covers. Failures come back as a
 * CommunicationTranslatorException that wraps the cause.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    using System;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;
    
    
    
    public class NhMeasurementDataDetailsSignalTranslator : EntityMapperTranslator<NhMeasurementDataDetailsSignal, MeasurementDataDetailsXmlTypeSignal>
    {
        
        protected override MeasurementDataDetailsXmlTypeSignal BusinessToService(IEntityTranslatorService service, NhMeasurementDataDetailsSignal value)
        {
            try
            {
                // Only Trigger is null-guarded. The two arrays and HeaderInfo go to the service
                // whatever they hold, so the service decides what happens to a null. The arrays
                // are requested whole as array types, not element by element.
                return new MeasurementDataDetailsXmlTypeSignal() {
                    BinaryFileHash = value.BinaryFileHash,
                    BinaryFileName = value.BinaryFileName,
                    CharacteristicValueGroup = service.Translate<MeasurementDataDetailsXmlTypeSignalCharacteristicValue[]>(value.CharacteristicValueGroup),
                    HeaderInfo = service.Translate<MeasuredDataHeaderInfoType>(value.HeaderInfo),
                    Trigger = (value.Trigger == null ? null : service.Translate<MeasurementDataDetailsXmlTypeSignalTrigger>(value.Trigger)),
                    ValidatorGroup = service.Translate<MeasurementDataDetailsXmlTypeSignalValidator[]>(value.ValidatorGroup),
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMeasurementDataDetailsSignal)), e);
            }
        }
        
        protected override NhMeasurementDataDetailsSignal ServiceToBusiness(IEntityTranslatorService service, MeasurementDataDetailsXmlTypeSignal value)
        {
            try
            {
                // Mirrors the outgoing initializer field for field, with the null guard again on
                // Trigger alone.
                return new NhMeasurementDataDetailsSignal() {
                    BinaryFileHash = value.BinaryFileHash,
                    BinaryFileName = value.BinaryFileName,
                    CharacteristicValueGroup = service.Translate<NhMeasurementDataDetailsSignalCharacteristicValue[]>(value.CharacteristicValueGroup),
                    HeaderInfo = service.Translate<NhMeasurementDataHeaderInfo>(value.HeaderInfo),
                    Trigger = (value.Trigger == null ? null : service.Translate<NhMeasurementDataDetailsSignalTrigger>(value.Trigger)),
                    ValidatorGroup = service.Translate<NhMeasurementDataDetailsSignalValidator[]>(value.ValidatorGroup),
                };
            }
            catch (Exception e)
            {
                // The message names the service type, which separates this failure from the
                // outgoing one.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MeasurementDataDetailsXmlTypeSignal)), e);
            }
        }
    }
}
