/*
 * Maps a component template configuration between business and service form, in both directions,
 * by delegating each of its three members to service.Translate. The characteristic-value config is
 * always passed on. The job config and the machine are translated only when present and otherwise
 * stay null, so an absent optional member never reaches the nested translators. Failures are
 * wrapped in a CommunicationTranslatorException that names the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using System;
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.Templates {
    public class NhComponentTemplateConfigTranslator : EntityMapperTranslator<NhComponentTemplateConfig, ComponentTemplateConfigType> {
        protected override ComponentTemplateConfigType BusinessToService(IEntityTranslatorService service, NhComponentTemplateConfig value) {
            try {
                return new ComponentTemplateConfigType {
                    CharacteristicValueConfig = service.Translate<CharacteristicValueConfigType>(value.CharacteristicValueConfig),
                    JobConfig = value.JobConfig == null ? null : service.Translate<JobConfigType>(value.JobConfig),
                    Machine = value.Machine == null ? null : service.Translate<MachineType>(value.Machine)
                };
            }
            catch(Exception ex) {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhComponentTemplateConfig)), ex);
            }
        }
        protected override NhComponentTemplateConfig ServiceToBusiness(IEntityTranslatorService service, ComponentTemplateConfigType value) {
            try {
                return new NhComponentTemplateConfig {
                    CharacteristicValueConfig = service.Translate<NhCharacteristicValueConfig>(value.CharacteristicValueConfig),
                    JobConfig = value.JobConfig == null ? null : service.Translate<NhJobConfig>(value.JobConfig),
                    Machine = value.Machine == null ? null : service.Translate<NhMachine>(value.Machine)
                };
            }
            catch(Exception ex) {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ComponentTemplateConfigType)), ex);
            }
        }
    }
}
