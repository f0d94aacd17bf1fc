namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506 {
    using System;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
    
    
    /// <summary>
    ///This class provides a translators for: 
    ///
    ///From <see cref="ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData.NhMeasurementDataDetailsSignal"/> to <see 
    ///cref="MeasurementDataDetailsXmlTypeSignal"/> for service "LibInternal.SmartCheckStub".
    ///
    ///To <see cref="MeasurementDataDetailsXmlTypeSignal"/> from <see cref="ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData.NhMeasurementDataDetailsSignal"/> 
    ///in "LibInternal.NhBusinessEntities".
    ///</summary>
    public class NhMeasurementDataDetailsSignalTranslator : EntityMapperTranslator<NhMeasurementDataDetailsSignal, MeasurementDataDetailsXmlTypeSignal> {
        
        /// <summary>
        ///Translation method from <see cref="ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData.NhMeasurementDataDetailsSignal"/> 
        ///to <see cref="MeasurementDataDetailsXmlTypeSignal"/>.
        ///</summary>
        /// <param name="value">The <see cref="ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData.NhMeasurementDataDetailsSignal"/> 
        ///object that shall be converted.</param>
        /// <param name="service">An interface that provide translation services which can be used by the translator 
        ///itself.</param>
        /// <returns>The converted <see cref="MeasurementDataDetailsXmlTypeSignal"/> object.</returns>
        protected override MeasurementDataDetailsXmlTypeSignal BusinessToService(IEntityTranslatorService service, NhMeasurementDataDetailsSignal value) {
            // The nested groups and HeaderInfo are handed to the service even when null; only
            // Trigger is checked for null first, so a missing trigger becomes null without calling
            // the service.
            try {
                return new MeasurementDataDetailsXmlTypeSignal() 
                        {
                            BinaryFileHash = value.BinaryFileHash,
                            BinaryFileName = value.BinaryFileName,
                            CharacteristicValueGroup = service.Translate<MeasurementDataDetailsXmlTypeSignalCharacteristicValue[]>(value.CharacteristicValueGroup),
                            HeaderInfo = service.Translate<MeasuredDataHeaderInfoType>(value.HeaderInfo),
                            Trigger = (value.Trigger == default) ? null : service.Translate<MeasurementDataDetailsXmlTypeSignalTrigger>(value.Trigger),
                            ValidatorGroup = service.Translate<MeasurementDataDetailsXmlTypeSignalValidator[]>(value.ValidatorGroup),
                        };
            }
            catch (Exception e) {
                // Failures in any nested translation surface here wrapped with the business type's
                // name.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMeasurementDataDetailsSignal)), e);
            }
        }
        
        /// <summary>
        ///Translation method from <see cref="MeasurementDataDetailsXmlTypeSignal"/> to <see 
        ///cref="ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData.NhMeasurementDataDetailsSignal"/>.
        ///</summary>
        /// <param name="value">The <see cref="MeasurementDataDetailsXmlTypeSignal"/> object that shall be 
        ///converted.</param>
        /// <param name="service">An interface that provide translation services which can be used by the translator 
        ///itself.</param>
        /// <returns>The converted <see cref="ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData.NhMeasurementDataDetailsSignal"/> 
        ///object.</returns>
        protected override NhMeasurementDataDetailsSignal ServiceToBusiness(IEntityTranslatorService service, MeasurementDataDetailsXmlTypeSignal value) {
            // Mirror of BusinessToService: arrays of characteristic values and validators are
            // translated element type by element type through the service, and only a null Trigger
            // is skipped before translation.
            try {
                return new NhMeasurementDataDetailsSignal() 
                        {
                            BinaryFileHash = value.BinaryFileHash,
                            BinaryFileName = value.BinaryFileName,
                            CharacteristicValueGroup = service.Translate<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData.NhMeasurementDataDetailsSignalCharacteristicValue[]>(value.CharacteristicValueGroup),
                            HeaderInfo = service.Translate<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData.NhMeasurementDataHeaderInfo>(value.HeaderInfo),
                            Trigger = (value.Trigger == default) ? null : service.Translate<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData.NhMeasurementDataDetailsSignalTrigger>(value.Trigger),
                            ValidatorGroup = service.Translate<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData.NhMeasurementDataDetailsSignalValidator[]>(value.ValidatorGroup),
                        };
            }
            catch (Exception e) {
                // Wrapped with the service type's name, keeping the inner cause.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MeasurementDataDetailsXmlTypeSignal)), e);
            }
        }
    }
}
