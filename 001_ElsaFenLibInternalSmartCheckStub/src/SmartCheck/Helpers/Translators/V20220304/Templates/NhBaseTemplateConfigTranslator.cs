namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.Templates
{
    using System;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

    /// <summary>
    /// The translator between V20220304 Service type and standard data type.
    /// </summary>
    public class NhBaseTemplateConfigTranslator : EntityMapperTranslator<NhBaseTemplateConfig, BaseTemplateConfigType>
    {
        /// <summary>
        /// Translates a Business Entity into a Service Entity.
        /// </summary>
        /// <param name="service">The Entity Translator Service.</param>
        /// <param name="value">The Business Entity.</param>
        /// <returns>The Service Entity which represents the service data.</returns>
        /// <exception cref="CommunicationTranslatorException">
        /// If an error occurs during the translation.
        /// </exception>
        protected override BaseTemplateConfigType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhBaseTemplateConfig value)
        {
            // All three members are optional. Each one is translated only when present and
            // otherwise stays null, so the service translator is never asked to convert null here.
            try
            {
                // Each sub-configuration goes through its own registered translator. A failure in
                // any of them is reported under this type.
                return new BaseTemplateConfigType
                {
                    CharacteristicValueConfig = value.CharacteristicValueConfig == null ? null : service.Translate<CharacteristicValueConfigType>(value.CharacteristicValueConfig),
                    JobConfig = value.JobConfig == null ? null : service.Translate<JobConfigType>(value.JobConfig),
                    Machine = value.Machine == null ? null : service.Translate<MachineType>(value.Machine),
                };
            }
            catch (Exception ex)
            {
                // The message names the business type, marking the business-to-service direction.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhBaseTemplateConfig)}", ex);
            }
        }

        /// <summary>
        /// Translates a Service Entity into a Business Entity.
        /// </summary>
        /// <param name="service">The Entity Translator Service.</param>
        /// <param name="value">The Service Entity.</param>
        /// <returns>
        /// The Business Entity which represents the business data.
        /// </returns>
        /// <exception cref="CommunicationTranslatorException">
        /// If an error occurs during the translation.
        /// </exception>
        protected override NhBaseTemplateConfig ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, BaseTemplateConfigType value)
        {
            // The same null guards apply as in BusinessToService, so a missing element in the
            // service data gives a null business member rather than a translation call.
            try
            {
                // The members map one to one onto the business types, and the target type is given
                // explicitly for each.
                return new NhBaseTemplateConfig
                {
                    CharacteristicValueConfig = value.CharacteristicValueConfig == null ? null : service.Translate<NhCharacteristicValueConfig>(value.CharacteristicValueConfig),
                    JobConfig = value.JobConfig == null ? null : service.Translate<NhJobConfig>(value.JobConfig),
                    Machine = value.Machine == null ? null : service.Translate<NhMachine>(value.Machine),
                };
            }
            catch (Exception ex)
            {
                // The message names the service type to mark the direction.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(BaseTemplateConfigType)}", ex);
            }
        }
    }
}
