/*
 * Maps the link between a characteristic value configuration and a measurement configuration in
 * both directions. The two Guid keys become strings on the way out and are parsed back on the way
 * in, and Active is copied as is. A failure in either direction surfaces as a
 * CommunicationTranslatorException that names the type being read.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhCharacteristicValueConfigMeasurementConfigMapTranslator :
        EntityMapperTranslator<NhCharacteristicValueConfigMeasurementConfigMap,
            CharacteristicValueConfigMeasurementConfigMapType>
    {
        protected override CharacteristicValueConfigMeasurementConfigMapType BusinessToService(
            IEntityTranslatorService service, NhCharacteristicValueConfigMeasurementConfigMap value)
        {
            try
            {
                // Each key is written in Guid's default hyphenated text form, which is the same
                // form the Guid constructor parses in ServiceToBusiness.
                return new CharacteristicValueConfigMeasurementConfigMapType
                {
                    Active = value.Active,
                    CharacteristicValueConfig = value.CharacteristicValueConfigGuid.ToString(),
                    MeasurementConfig = value.MeasurementConfigGuid.ToString()
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}",
                        typeof(NhCharacteristicValueConfigMeasurementConfigMap)), exception);
            }
        }

        protected override NhCharacteristicValueConfigMeasurementConfigMap ServiceToBusiness(
            IEntityTranslatorService service, CharacteristicValueConfigMeasurementConfigMapType value)
        {
            try
            {
                // Both keys are required here: a null, empty or malformed string makes new Guid
                // throw, the catch wraps that exception, and so no half-built map is returned.
                return new NhCharacteristicValueConfigMeasurementConfigMap
                {
                    Active = value.Active,
                    CharacteristicValueConfigGuid = new Guid(value.CharacteristicValueConfig),
                    MeasurementConfigGuid = new Guid(value.MeasurementConfig)
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}",
                        typeof(CharacteristicValueConfigMeasurementConfigMapType)), exception);
            }
        }
    }
}
