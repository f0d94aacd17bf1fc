/*
 * Converts the link between a characteristic value config and a measurement config between
 * business and service form. The business side holds both identifiers as Guid values and the
 * service side holds them as GUID text. Active is copied unchanged. Failures are wrapped in
 * CommunicationTranslatorException.
 */
using System;

using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    /// <summary>
    /// Nh characteristic value config measurement config map translator class.
    /// </summary>
    public class NhCharacteristicValueConfigMeasurementConfigMapTranslator : LibInternal.Basics.EntityTranslator.Helpers.EntityMapperTranslator
        <NhCharacteristicValueConfigMeasurementConfigMap, CharacteristicValueConfigMeasurementConfigMapType>
    {
        #region Protected Methods

        /// <inheritdoc />
        protected override CharacteristicValueConfigMeasurementConfigMapType BusinessToService(
            IEntityTranslatorService service,
            NhCharacteristicValueConfigMeasurementConfigMap value)
        {
            try
            {
                // Both identifiers are non-nullable Guids, so the service object always receives
                // text for each of them.
                return new CharacteristicValueConfigMeasurementConfigMapType()
                {
                    Active = value.Active,
                    CharacteristicValueConfig = value.CharacteristicValueConfigGuid.ToString(),
                    MeasurementConfig = value.MeasurementConfigGuid.ToString(),
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhCharacteristicValueConfigMeasurementConfigMap)}",
                    e);
            }
        }

        /// <inheritdoc />
        protected override NhCharacteristicValueConfigMeasurementConfigMap ServiceToBusiness(
            IEntityTranslatorService service,
            CharacteristicValueConfigMeasurementConfigMapType value)
        {
            try
            {
                // Neither identifier is optional. Null or malformed text in
                // CharacteristicValueConfig or MeasurementConfig makes the Guid constructor throw,
                // and the catch wraps that, so a half-filled link is never returned.
                return new NhCharacteristicValueConfigMeasurementConfigMap()
                {
                    Active = value.Active,
                    CharacteristicValueConfigGuid = new Guid(value.CharacteristicValueConfig),
                    MeasurementConfigGuid = new Guid(value.MeasurementConfig),
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(CharacteristicValueConfigMeasurementConfigMapType)}",
                    e);
            }
        }

        #endregion
    }
}
