/*
 * Converts a component template configuration between the business entity and the generated
 * service type, in both directions. Each direction builds a new object and hands its three nested
 * parts (characteristic value configuration, job configuration and machine) to the translator
 * service passed in, so the field-level mapping of those parts happens in whatever translators the
 * service uses for those types. Any exception raised while building, including one from a nested
 * translation, is caught and rethrown as a CommunicationTranslatorException naming the source
 * type, with the original kept as inner exception.
 */
#region

using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

#endregion

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.Templates {
    /// <summary>
    ///     Defines the <see cref="NhComponentTemplateConfigTranslator" />
    /// </summary>
    public class
        NhComponentTemplateConfigTranslator : EntityMapperTranslator<
        NhBusinessEntities.BusinessEntities.Details.Template.
            NhComponentTemplateConfig, ComponentTemplateConfigType> {
        /// <summary>
        /// Business to service: JobConfig and Machine are optional and stay null when absent, while
        /// CharacteristicValueConfig is handed to the service with no null check, so how a null one
        /// is treated rests with the service.
        /// </summary>
        protected override ComponentTemplateConfigType BusinessToService(
            Basics.Interfaces.EntityTranslator.IEntityTranslatorService service,
            NhBusinessEntities.BusinessEntities.Details.Template.
                NhComponentTemplateConfig value) {
            try {
                return new ComponentTemplateConfigType {
                    CharacteristicValueConfig = service
                        .Translate<CharacteristicValueConfigType>(
                            value.CharacteristicValueConfig),
                    JobConfig = value.JobConfig == null
                        ? null
                        : service.Translate<JobConfigType>(value.JobConfig),
                    Machine = value.Machine == null
                        ? null
                        : service.Translate<MachineType>(value.Machine)
                };
            } catch (Exception ex) {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhBusinessEntities.BusinessEntities.Details.Template.NhComponentTemplateConfig)}",
                    ex);
            }
        }

        /// <summary>
        /// Service to business, with the same rules: a null JobConfig or Machine on the service
        /// object gives null on the business entity, and CharacteristicValueConfig always goes
        /// through the service.
        /// </summary>
        protected override
            NhBusinessEntities.BusinessEntities.Details.Template.
            NhComponentTemplateConfig ServiceToBusiness(
                Basics.Interfaces.EntityTranslator.IEntityTranslatorService service,
                ComponentTemplateConfigType value) {
            try {
                return new NhBusinessEntities.BusinessEntities.Details.
                    Template.NhComponentTemplateConfig {
                    CharacteristicValueConfig = service
                        .Translate<NhBusinessEntities.BusinessEntities.
                            NhCharacteristicValueConfig
                        >(
                            value.CharacteristicValueConfig),
                    JobConfig = value.JobConfig == null
                        ? null
                        : service.Translate<NhBusinessEntities.BusinessEntities
                            .NhJobConfig>(value.JobConfig),
                    Machine = value.Machine == null
                        ? null
                        : service.Translate<NhBusinessEntities.BusinessEntities
                            .NhMachine>(
                            value.Machine)
                };
            } catch (Exception ex) {
                // This message names the service type, while the other method names the business
                // type, so the text shows which direction failed.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(ComponentTemplateConfigType)}",
                    ex);
            }
        }
    }
}
