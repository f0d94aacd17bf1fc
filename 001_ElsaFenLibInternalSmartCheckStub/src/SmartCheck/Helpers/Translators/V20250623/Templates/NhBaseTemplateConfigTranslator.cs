/*
 * Converts a base template configuration between the business NhBaseTemplateConfig and the service
 * BaseTemplateConfigType. It holds three optional parts: a characteristic value config, a job
 * config and a machine. Each part is checked for null first. A null part stays null without
 * calling the translator service, and a non-null part is translated by the service. Any failure is
 * rethrown as a CommunicationTranslatorException naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Templates
{
    /// <summary>
    /// Maps NhBaseTemplateConfig to and from BaseTemplateConfigType.
    /// </summary>
    public class NhBaseTemplateConfigTranslator : EntityMapperTranslator<NhBaseTemplateConfig, BaseTemplateConfigType>
    {
        #region Protected Methods

        /// <summary>Implements BusinessToService method</summary>
        /// <param name="service">The service</param>
        /// <param name="value">The NhBaseTemplateConfig to translate to BaseTemplateConfigType</param>
        /// <returns>The translated value</returns>
        protected override BaseTemplateConfigType BusinessToService(IEntityTranslatorService service, NhBaseTemplateConfig value)
        {
            try
            {
                // Each ternary skips the service for a null part, so Translate is only ever called
                // with a real object. For example, a config that sets only Machine comes out with
                // CharacteristicValueConfig and JobConfig null and only Machine translated.
                return new BaseTemplateConfigType
                {
                    CharacteristicValueConfig = value.CharacteristicValueConfig == null 
                                                    ? null 
                                                    : service.Translate<CharacteristicValueConfigType>(value.CharacteristicValueConfig),
                    JobConfig = value.JobConfig == null 
                                    ? null 
                                    : service.Translate<JobConfigType>(value.JobConfig),
                    Machine = value.Machine == null 
                                  ? null 
                                  : service.Translate<MachineType>(value.Machine)
                };
            }
            catch (Exception xException)
            {
                // An exception from any of the three nested translations is wrapped here, with
                // NhBaseTemplateConfig named.
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhBaseTemplateConfig)), xException);
            }
        }

        /// <summary>Implements ServiceToBusiness method</summary>
        /// <param name="service">The service</param>
        /// <param name="value">The BaseTemplateConfigType to translate to NhBaseTemplateConfig</param>
        /// <returns>The translated value</returns>
        protected override NhBaseTemplateConfig ServiceToBusiness(IEntityTranslatorService service, BaseTemplateConfigType value)
        {
            try
            {
                // This is the same null-guard pattern in reverse. The business types are written
                // fully qualified because only the Template details namespace is imported, not the
                // one that holds NhCharacteristicValueConfig, NhJobConfig and NhMachine.
                return new NhBaseTemplateConfig
                {
                    CharacteristicValueConfig = value.CharacteristicValueConfig == null
                                                    ? null
                                                    : service.Translate<NhBusinessEntities.BusinessEntities.NhCharacteristicValueConfig>(value.CharacteristicValueConfig),
                    JobConfig = value.JobConfig == null
                                    ? null
                                    : service.Translate<NhBusinessEntities.BusinessEntities.NhJobConfig>(value.JobConfig),
                    Machine = value.Machine == null
                                  ? null
                                  : service.Translate<NhBusinessEntities.BusinessEntities.NhMachine>(value.Machine)
                };
            }
            catch (Exception xException)
            {
                // The message names BaseTemplateConfigType as the source.
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(BaseTemplateConfigType)), xException);
            }
        }

        #endregion Protected Methods
    }
}
