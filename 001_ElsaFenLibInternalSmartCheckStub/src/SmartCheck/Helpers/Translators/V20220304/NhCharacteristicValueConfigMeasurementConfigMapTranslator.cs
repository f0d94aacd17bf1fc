/*
 * Converts a link between a characteristic value config and a measurement config, with its active
 * flag, between the business entity and the service type. The two references are GUIDs on the
 * business side and strings on the service side. They are formatted with ToString and parsed with
 * the Guid string constructor. The translator service argument is not used because there are no
 * nested values.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhCharacteristicValueConfigMeasurementConfigMapTranslator : EntityMapperTranslator<NhCharacteristicValueConfigMeasurementConfigMap, CharacteristicValueConfigMeasurementConfigMapType>
    {
        #region protected methods

        protected override CharacteristicValueConfigMeasurementConfigMapType BusinessToService(IEntityTranslatorService service, NhCharacteristicValueConfigMeasurementConfigMap value)
        {
            try
            {
                // Each reference is formatted independently, and the active flag is copied
                // unchanged.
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
                return new NhCharacteristicValueConfigMeasurementConfigMap
                {
                    Active = value.Active,
                    CharacteristicValueConfigGuid = new Guid(value.CharacteristicValueConfig),
                    MeasurementConfigGuid = new Guid(value.MeasurementConfig),
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(CharacteristicValueConfigMeasurementConfigMapType)}", e);
            }
        }

        #endregion protected methods
    }
}
