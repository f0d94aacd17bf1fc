/*
 * Maps the link between a characteristic value config and a measurement config both ways between
 * NhCharacteristicValueConfigMeasurementConfigMap and its contract type. Active is copied, and the
 * two Guid references become strings on the way out and are parsed back on the way in. Mapping
 * errors are rethrown as CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    public class NhCharacteristicValueConfigMeasurementConfigMapTranslator : EntityMapperTranslator<NhCharacteristicValueConfigMeasurementConfigMap, CharacteristicValueConfigMeasurementConfigMapType>
    {
        public NhCharacteristicValueConfigMeasurementConfigMapTranslator()
        {
        }

        protected override CharacteristicValueConfigMeasurementConfigMapType BusinessToService(IEntityTranslatorService service,
            NhCharacteristicValueConfigMeasurementConfigMap value)
        {
            try
            {
                return new CharacteristicValueConfigMeasurementConfigMapType()
                {
                    Active = value.Active,
                    CharacteristicValueConfig = value.CharacteristicValueConfigGuid.ToString(),
                    MeasurementConfig = value.MeasurementConfigGuid.ToString()
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacteristicValueConfigMeasurementConfigMap)}", e);
            }
        }

        /// <summary>
        /// Both references are required here. A null or unparseable CharacteristicValueConfig or
        /// MeasurementConfig string makes new Guid throw, and the catch reports it as
        /// CommunicationTranslatorException carrying the original exception.
        /// </summary>
        protected override NhCharacteristicValueConfigMeasurementConfigMap ServiceToBusiness(IEntityTranslatorService service,
            CharacteristicValueConfigMeasurementConfigMapType value)
        {
            try
            {
                return new NhCharacteristicValueConfigMeasurementConfigMap()
                {
                    Active = value.Active,
                    CharacteristicValueConfigGuid = new Guid(value.CharacteristicValueConfig),
                    MeasurementConfigGuid = new Guid(value.MeasurementConfig),
                };
            }
            catch (Exception e)
            {
                // The message names the contract type, which is the input of this direction, so a
                // logged failure shows which side was being read.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(CharacteristicValueConfigMeasurementConfigMapType)}", e);
            }
        }
    }
}
