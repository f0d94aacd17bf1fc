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
    public class NhCharacteristicValueTemplateConfigTranslator : EntityMapperTranslator<NhCharacteristicValueTemplateConfig, CharacteristicValueTemplateConfigType>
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
        protected override CharacteristicValueTemplateConfigType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhCharacteristicValueTemplateConfig value)
        {
            // CharacteristicValueConfig has no null guard, unlike the other three members. It is
            // always passed to the service, so whatever the service does with null applies to it.
            try
            {
                // JobConfig, Machine and MeasurementConfig are optional and stay null when absent.
                return new CharacteristicValueTemplateConfigType
                {
                    CharacteristicValueConfig = service.Translate<CharacteristicValueConfigType>(value.CharacteristicValueConfig),
                    JobConfig = value.JobConfig == null ? null : service.Translate<JobConfigType>(value.JobConfig),
                    Machine = value.Machine == null ? null : service.Translate<MachineType>(value.Machine),
                    MeasurementConfig = value.MeasurementConfig == null ? null : service.Translate<MeasurementConfigType>(value.MeasurementConfig),
                };
            }
            catch (Exception ex)
            {
                // Any failure in a nested translation is wrapped under this business type name.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacteristicValueTemplateConfig)}", ex);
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
        protected override NhCharacteristicValueTemplateConfig ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, CharacteristicValueTemplateConfigType value)
        {
            // The service side uses the same pattern: CharacteristicValueConfig is always
            // translated, and the other three only when present.
            try
            {
                // The explicit target types have to match the business member types, or the
                // service lookup fails.
                return new NhCharacteristicValueTemplateConfig
                {
                    CharacteristicValueConfig = service.Translate<NhCharacteristicValueConfig>(value.CharacteristicValueConfig),
                    JobConfig = value.JobConfig == null ? null : service.Translate<NhJobConfig>(value.JobConfig),
                    Machine = value.Machine == null ? null : service.Translate<NhMachine>(value.Machine),
                    MeasurementConfig = value.MeasurementConfig == null ? null : service.Translate<NhMeasurementConfig>(value.MeasurementConfig),
                };
            }
            catch (Exception ex)
            {
                // The message names the service type to mark the direction.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(CharacteristicValueTemplateConfigType)}", ex);
            }
        }
    }
}
