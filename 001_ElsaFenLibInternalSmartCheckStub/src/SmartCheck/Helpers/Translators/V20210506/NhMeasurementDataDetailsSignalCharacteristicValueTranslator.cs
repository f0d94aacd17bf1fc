namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506 {
    using System;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
    
    
    /// <summary>
    ///This class provides a translators for: 
    ///
    ///From <see cref="ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData.NhMeasurementDataDetailsSignalCharacteristicValue"/> 
    ///to <see cref="MeasurementDataDetailsXmlTypeSignalCharacteristicValue"/> for service 
    ///"LibInternal.SmartCheckStub".
    ///
    ///To <see cref="MeasurementDataDetailsXmlTypeSignalCharacteristicValue"/> from <see cref="ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData.NhMeasurementDataDetailsSignalCharacteristicValue"/> 
    ///in "LibInternal.NhBusinessEntities".
    ///</summary>
    public class NhMeasurementDataDetailsSignalCharacteristicValueTranslator : EntityMapperTranslator<NhMeasurementDataDetailsSignalCharacteristicValue, MeasurementDataDetailsXmlTypeSignalCharacteristicValue> {
        
        /// <summary>
        ///Translation method from <see cref="ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData.NhMeasurementDataDetailsSignalCharacteristicValue"/> 
        ///to <see cref="MeasurementDataDetailsXmlTypeSignalCharacteristicValue"/>.
        ///</summary>
        /// <param name="value">The <see cref="ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData.NhMeasurementDataDetailsSignalCharacteristicValue"/> 
        ///object that shall be converted.</param>
        /// <param name="service">An interface that provide translation services which can be used by the translator 
        ///itself.</param>
        /// <returns>The converted <see cref="MeasurementDataDetailsXmlTypeSignalCharacteristicValue"/> object.</returns>
        protected override MeasurementDataDetailsXmlTypeSignalCharacteristicValue BusinessToService(IEntityTranslatorService service, NhMeasurementDataDetailsSignalCharacteristicValue value) {
            // Speed is optional and follows the value-plus-Specified pattern: a null Speed is sent
            // as 0 with SpeedSpecified false; Value and UnitString are copied unchanged.
            try {
                return new MeasurementDataDetailsXmlTypeSignalCharacteristicValue() 
                        {
                            CharacteristicValueUuid = value.CharacteristicValueUuid.ToString(),
                            Speed = value.Speed.GetValueOrDefault(),
                            SpeedSpecified = value.Speed.HasValue,
                            Value = value.Value,
                            UnitString = value.UnitString,
                            UnitUuid = value.UnitUuid.ToString(),
                        };
            }
            catch (Exception e) {
                // Failures are wrapped with the business type's name, keeping the cause as the
                // inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMeasurementDataDetailsSignalCharacteristicValue)), e);
            }
        }
        
        /// <summary>
        ///Translation method from <see 
        ///cref="MeasurementDataDetailsXmlTypeSignalCharacteristicValue"/> to <see cref="ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData.NhMeasurementDataDetailsSignalCharacteristicValue"/>.
        ///</summary>
        /// <param name="value">The <see cref="MeasurementDataDetailsXmlTypeSignalCharacteristicValue"/> object that shall 
        ///be converted.</param>
        /// <param name="service">An interface that provide translation services which can be used by the translator 
        ///itself.</param>
        /// <returns>The converted <see cref="ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData.NhMeasurementDataDetailsSignalCharacteristicValue"/> object.</returns>
        protected override NhMeasurementDataDetailsSignalCharacteristicValue ServiceToBusiness(IEntityTranslatorService service, MeasurementDataDetailsXmlTypeSignalCharacteristicValue value) {
            // Both Guid strings are required: a null or malformed CharacteristicValueUuid or
            // UnitUuid throws in the Guid constructor and fails the translation.
            try {
                return new NhMeasurementDataDetailsSignalCharacteristicValue() 
                        {
                            CharacteristicValueUuid = new System.Guid(value.CharacteristicValueUuid),
                            Speed = value.SpeedSpecified ? value.Speed : default(Nullable<double>),
                            Value = value.Value,
                            UnitString = value.UnitString,
                            UnitUuid = new System.Guid(value.UnitUuid),
                        };
            }
            catch (Exception e) {
                // Wrapped with the service type's name so the failing direction stays visible.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MeasurementDataDetailsXmlTypeSignalCharacteristicValue)), e);
            }
        }
    }
}
