/*
 * Converts a component template configuration in both directions, between the business entity
 * NhComponentTemplateConfig and the service type ComponentTemplateConfigType. Each direction
 * builds the target with an object initializer. The three nested members are handed to the shared
 * IEntityTranslatorService, and the requested target type decides what each becomes. Any failure
 * inside either method is rethrown as a CommunicationTranslatorException that keeps the original
 * as its inner exception.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030.Templates
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
    
    /// <summary>
    /// The Nh Component Template Config Translator.
    /// </summary>
    public class NhComponentTemplateConfigTranslator : EntityMapperTranslator<NhComponentTemplateConfig, ComponentTemplateConfigType>
    {
        /// <inheritdoc cref="EntityMapperTranslator{TIn,TOut}.BusinessToService"/>
        protected override ComponentTemplateConfigType BusinessToService(IEntityTranslatorService service, NhComponentTemplateConfig value)
        {
            try
            {
                // CharacteristicValueConfig is passed to the service whatever its value. JobConfig
                // and Machine are translated only when present and otherwise stay null in the
                // result.
                return new ComponentTemplateConfigType
                {
                    CharacteristicValueConfig = service.Translate<CharacteristicValueConfigType>(value.CharacteristicValueConfig),
                    JobConfig = value.JobConfig == null ? null : service.Translate<JobConfigType>(value.JobConfig),
                    Machine = value.Machine == null ? null : service.Translate<MachineType>(value.Machine)
                };
            }
            catch (System.Exception ex)
            {
                // The message names the source type, so a failure in a nested translation surfaces
                // under this type with the nested error kept inside.
                throw new CommunicationTranslatorException($@"Cannot translate {typeof(NhComponentTemplateConfig)}", ex);
            }
        }

        /// <inheritdoc cref="EntityMapperTranslator{TIn,TOut}.ServiceToBusiness"/>
        protected override NhComponentTemplateConfig ServiceToBusiness(IEntityTranslatorService service, ComponentTemplateConfigType value)
        {
            try
            {
                // Mirrors BusinessToService, mapping each member back to its business entity type
                // under the same null rules.
                return new NhComponentTemplateConfig
                {
                    CharacteristicValueConfig = service.Translate<NhBusinessEntities.BusinessEntities.NhCharacteristicValueConfig>(value.CharacteristicValueConfig),
                    JobConfig = value.JobConfig == null ? null : service.Translate<NhBusinessEntities.BusinessEntities.NhJobConfig>(value.JobConfig),
                    Machine = value.Machine == null ? null : service.Translate<NhBusinessEntities.BusinessEntities.NhMachine>(value.Machine)
                };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException($@"Cannot translate {typeof(ComponentTemplateConfigType)}", ex);
            }
        }
    }
}
