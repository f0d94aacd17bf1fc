/*
 * Converts a characteristic value template configuration between the business and service types.
 * It holds the same three parts as the base template config plus a measurement config. JobConfig,
 * Machine and MeasurementConfig are each checked for null and stay null when missing.
 * CharacteristicValueConfig is always passed to the translator service, with no such check. Any
 * failure is rethrown as a CommunicationTranslatorException naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Templates
{
    /// <summary>
    /// Maps NhCharacteristicValueTemplateConfig to and from CharacteristicValueTemplateConfigType.
    /// </summary>
    public class NhCharacteristicValueTemplateConfigTranslator : EntityMapperTranslator<NhCharacteristicValueTemplateConfig, CharacteristicValueTemplateConfigType>
    {
        #region Protected Methods

        /// <summary>Implements BusinessToService method</summary>
        /// <param name="service">The service</param>
        /// <param name="value">The NhCharacteristicValueTemplateConfig to translate to CharacteristicValueTemplateConfigType</param>
        /// <returns>The translated value</returns>
        protected override CharacteristicValueTemplateConfigType BusinessToService(IEntityTranslatorService service, NhCharacteristicValueTemplateConfig value)
        {
            try
            {
                // CharacteristicValueConfig goes to Translate without a null check, so a null part
                // is handled however the service treats null. The other three parts are cut short
                // to null before reaching the service. For example, with only
                // CharacteristicValueConfig set, one Translate call is made and the other three
                // fields end up null.
                return new CharacteristicValueTemplateConfigType
                {
                    CharacteristicValueConfig = service.Translate<CharacteristicValueConfigType>(value.CharacteristicValueConfig),
                    JobConfig = value.JobConfig == null
                                    ? null
                                    : service.Translate<JobConfigType>(value.JobConfig),
                    Machine = value.Machine == null
                                  ? null
                                  : service.Translate<MachineType>(value.Machine),
                    MeasurementConfig = value.MeasurementConfig == null
                                            ? null
                                            : service.Translate<MeasurementConfigType>(value.MeasurementConfig),
                };
            }
            catch (Exception xException)
            {
                // An exception from any nested translation, including the unchecked
                // CharacteristicValueConfig, is wrapped here with
                // NhCharacteristicValueTemplateConfig named.
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhCharacteristicValueTemplateConfig)), xException);
            }
        }

        /// <summary>Implements ServiceToBusiness method</summary>
        /// <param name="service">The service</param>
        /// <param name="value">The CharacteristicValueTemplateConfigType to translate to NhCharacteristicValueTemplateConfig</param>
        /// <returns>The translated value</returns>
        protected override NhCharacteristicValueTemplateConfig ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueTemplateConfigType value)
        {
            try
            {
                // The reverse direction keeps the same rule, so CharacteristicValueConfig is
                // translated unconditionally and the others only when present. The business types
                // are fully qualified because their namespace is not imported in this file.
                return new NhCharacteristicValueTemplateConfig
                {
                    CharacteristicValueConfig = service.Translate<NhBusinessEntities.BusinessEntities.NhCharacteristicValueConfig>(value.CharacteristicValueConfig),
                    JobConfig = value.JobConfig == null
                                    ? null
                                    : service.Translate<NhBusinessEntities.BusinessEntities.NhJobConfig>(value.JobConfig),
                    Machine = value.Machine == null
                                  ? null
                                  : service.Translate<NhBusinessEntities.BusinessEntities.NhMachine>(value.Machine),
                    MeasurementConfig = value.MeasurementConfig == null
                                            ? null
                                            : service.Translate<NhBusinessEntities.BusinessEntities.NhMeasurementConfig>(value.MeasurementConfig),
                };
            }
            catch (Exception xException)
            {
                // The message names CharacteristicValueTemplateConfigType as the failing source.
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(CharacteristicValueTemplateConfigType)), xException);
            }
        }

        #endregion Protected Methods
    }
}
