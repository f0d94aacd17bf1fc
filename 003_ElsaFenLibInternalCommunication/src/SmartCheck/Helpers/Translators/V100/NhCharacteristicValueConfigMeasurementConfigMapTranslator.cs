/*
 * Converts a link between a characteristic value configuration and a measurement configuration, in
 * both directions, between the business entity and its SmartCheck V100 service type. Active is
 * copied as is, and the two Guid references go out as strings and come back through the Guid
 * string constructor. Any exception in either direction becomes a CommunicationTranslatorException
 * naming the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using System;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    public class NhCharacteristicValueConfigMeasurementConfigMapTranslator : EntityMapperTranslator<NhCharacteristicValueConfigMeasurementConfigMap, CharacteristicValueConfigMeasurementConfigMapType>
    {
        protected override CharacteristicValueConfigMeasurementConfigMapType BusinessToService(IEntityTranslatorService service, NhCharacteristicValueConfigMeasurementConfigMap value)
        {
            try
            {
                // Both Guids are non-nullable on the entity, so both strings are always filled on
                // the way out.
                var result = new CharacteristicValueConfigMeasurementConfigMapType()
                {
                    Active = value.Active,
                    CharacteristicValueConfig = value.CharacteristicValueConfigGuid.ToString(),
                    MeasurementConfig = value.MeasurementConfigGuid.ToString(),
                };

                return result;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacteristicValueConfigMeasurementConfigMap)}", ex);
            }
        }

        protected override NhCharacteristicValueConfigMeasurementConfigMap ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueConfigMeasurementConfigMapType value)
        {
            try
            {
                // Both references are required here: a null string throws ArgumentNullException
                // and bad text throws FormatException, and either is wrapped below.
                var result = new NhCharacteristicValueConfigMeasurementConfigMap()
                {
                    Active = value.Active,
                    CharacteristicValueConfigGuid = new Guid(value.CharacteristicValueConfig),
                    MeasurementConfigGuid = new Guid(value.MeasurementConfig),
                };

                return result;
            }
            catch (Exception ex)
            {
                // The message names the incoming type, and the parse error is kept as the inner
                // exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(CharacteristicValueConfigMeasurementConfigMapType)}", ex);
            }
        }
    }
}
