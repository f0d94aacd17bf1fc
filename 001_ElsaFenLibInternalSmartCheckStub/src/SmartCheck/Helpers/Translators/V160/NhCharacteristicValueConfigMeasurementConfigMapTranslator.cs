/*
 * Converts a link between a characteristic value config and a measurement config, together with
 * its active flag, between the business entity and the V160 service type. Both identifiers are
 * Guids on the business side and strings on the service side. One direction formats them with
 * ToString and the other parses them with new Guid. Exceptions leave as a
 * CommunicationTranslatorException naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    public class NhCharacteristicValueConfigMeasurementConfigMapTranslator : EntityMapperTranslator<NhCharacteristicValueConfigMeasurementConfigMap,CharacteristicValueConfigMeasurementConfigMapType>
    {
        protected override CharacteristicValueConfigMeasurementConfigMapType BusinessToService(IEntityTranslatorService service, NhCharacteristicValueConfigMeasurementConfigMap value)
        {
            try
            {
                // The strings use the default hyphenated Guid format, which the parse in
                // ServiceToBusiness accepts, so a link converted out and back keeps both
                // identifiers.
                return new CharacteristicValueConfigMeasurementConfigMapType
                {
                    Active = value.Active,
                    CharacteristicValueConfig = value.CharacteristicValueConfigGuid.ToString(),
                    MeasurementConfig = value.MeasurementConfigGuid.ToString()
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacteristicValueConfigMeasurementConfigMap)), ex);
            }
        }
        
        protected override NhCharacteristicValueConfigMeasurementConfigMap ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueConfigMeasurementConfigMapType value)
        {
            try
            {
                // A null or malformed identifier string makes new Guid throw. The catch wraps it,
                // so callers see one exception type for bad input.
                return new NhCharacteristicValueConfigMeasurementConfigMap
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
