/*
 * Converts a component template configuration between the business entity and the service type, in
 * both directions. Each of its three nested members is handed to the injected translation service
 * and the results are assembled into a new object. Any exception, whether raised here or inside a
 * nested translation, is rewrapped in a CommunicationTranslatorException that names the type being
 * converted from.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.Templates
{
    public class NhComponentTemplateConfigTranslator : EntityMapperTranslator<NhComponentTemplateConfig, ComponentTemplateConfigType>
    {
        protected override ComponentTemplateConfigType BusinessToService(IEntityTranslatorService service, NhComponentTemplateConfig value)
        {
            try
            {
                // JobConfig and Machine are checked for null first and left null when absent, so
                // the service is never asked to translate a missing job config or machine.
                // CharacteristicValueConfig is passed to the service as it is.
                ComponentTemplateConfigType comp = new ComponentTemplateConfigType()
                {
                    CharacteristicValueConfig = service.Translate<CharacteristicValueConfigType>(value.CharacteristicValueConfig),
                    JobConfig = value.JobConfig == null ? null : service.Translate<JobConfigType>(value.JobConfig),
                    Machine = value.Machine == null ? null : service.Translate<MachineType>(value.Machine),
                };

                return comp;
            }
            catch (Exception ex)
            {
                // The caught exception becomes the inner exception, so the nested member that
                // failed can still be found by walking the exception chain.
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhComponentTemplateConfig)), ex);
            }
        }

        protected override NhComponentTemplateConfig ServiceToBusiness(IEntityTranslatorService service, ComponentTemplateConfigType value)
        {
            try
            {
                // This mirrors BusinessToService. The same three members, with the same null
                // guards on JobConfig and Machine, are requested as their Nh entity types.
                NhComponentTemplateConfig comp = new NhComponentTemplateConfig()
                {
                    CharacteristicValueConfig = service.Translate<NhCharacteristicValueConfig>(value.CharacteristicValueConfig),
                    JobConfig = value.JobConfig == null ? null : service.Translate<NhJobConfig>(value.JobConfig),
                    Machine = value.Machine == null ? null : service.Translate<NhMachine>(value.Machine),
                };

                return comp;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(ComponentTemplateConfigType)), ex);
            }
        }
    }
}
