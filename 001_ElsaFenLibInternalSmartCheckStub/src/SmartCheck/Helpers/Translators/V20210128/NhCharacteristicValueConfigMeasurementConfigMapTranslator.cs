/*
 * Translates the link between a characteristic value configuration and a measurement
 * configuration, in both directions. Outgoing, it copies Active and writes both Guid keys as
 * strings; incoming, it parses the strings back into Guids. The service argument is never used,
 * and every failure is rethrown as a CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhCharacteristicValueConfigMeasurementConfigMapTranslator : EntityMapperTranslator<NhCharacteristicValueConfigMeasurementConfigMap, CharacteristicValueConfigMeasurementConfigMapType>
    {
        protected override CharacteristicValueConfigMeasurementConfigMapType BusinessToService(IEntityTranslatorService service, NhCharacteristicValueConfigMeasurementConfigMap value)
        {
            try
            {
            // Both keys are non-nullable Guids here, so ToString() always produces text and
            // neither key is ever sent out as null.
            return new CharacteristicValueConfigMeasurementConfigMapType
            {
                Active = value.Active,
                CharacteristicValueConfig = value.CharacteristicValueConfigGuid.ToString(),
                MeasurementConfig = value.MeasurementConfigGuid.ToString(),
            };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacteristicValueConfigMeasurementConfigMap)}", e);
            }
        }

        protected override NhCharacteristicValueConfigMeasurementConfigMap ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueConfigMeasurementConfigMapType value)
        {
            try
            {
            // Both strings are required. A null, empty or malformed value makes new Guid throw,
            // and no partial entity is returned.
            return new NhCharacteristicValueConfigMeasurementConfigMap
            {
                Active = value.Active,
                CharacteristicValueConfigGuid = new Guid(value.CharacteristicValueConfig),
                MeasurementConfigGuid = new Guid(value.MeasurementConfig),
            };
            }
            catch (Exception e)
            {
                // The message uses the full name of the incoming contract type, which tells the
                // direction that failed.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(CharacteristicValueConfigMeasurementConfigMapType)}", e);
            }
        }
    }
}
