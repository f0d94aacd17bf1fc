/*
 * Converts the link between a characteristic value configuration and a measurement configuration.
 * The service type carries the Active flag and the two Guid references as strings. There are no
 * nested objects, so the translator service is not called, and errors are rethrown as
 * CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    using System;
    using Basics.EntityTranslator.Helpers;
    using Basics.Interfaces.EntityTranslator;
    using SmartCheckV20160713;

    public class NhCharacteristicValueConfigMeasurementConfigMapTranslator : EntityMapperTranslator<NhBusinessEntities.BusinessEntities.NhCharacteristicValueConfigMeasurementConfigMap, CharacteristicValueConfigMeasurementConfigMapType>
    {
        protected override CharacteristicValueConfigMeasurementConfigMapType BusinessToService(IEntityTranslatorService service, NhBusinessEntities.BusinessEntities.NhCharacteristicValueConfigMeasurementConfigMap value)
        {
            try
            {
                // Both references are non-nullable Guids on the business side, so both strings are
                // always filled and never null.
                return new CharacteristicValueConfigMeasurementConfigMapType
                {
                    Active = value.Active,
                    CharacteristicValueConfig = value.CharacteristicValueConfigGuid.ToString(),
                    MeasurementConfig = value.MeasurementConfigGuid.ToString()
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhBusinessEntities.BusinessEntities.NhCharacteristicValueConfigMeasurementConfigMap)), ex);
            }
        }

        protected override NhBusinessEntities.BusinessEntities.NhCharacteristicValueConfigMeasurementConfigMap ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueConfigMeasurementConfigMapType value)
        {
            try
            {
                // Both strings must hold valid Guids. Null or malformed input throws in new Guid
                // and is rethrown wrapped, naming the service type.
                return new NhBusinessEntities.BusinessEntities.NhCharacteristicValueConfigMeasurementConfigMap
                {
                    Active = value.Active,
                    CharacteristicValueConfigGuid = new Guid(value.CharacteristicValueConfig),
                    MeasurementConfigGuid = new Guid(value.MeasurementConfig)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(CharacteristicValueConfigMeasurementConfigMapType)), ex);
            }
        }
    }
}
