/*
 * Maps a base template configuration between NhBaseTemplateConfig and the V100
 * BaseTemplateConfigType. It holds no field of its own to convert; it passes its three nested
 * entities, the characteristic value config, the job config and the machine, to the translator
 * service one by one.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100.Templates
{
    public class NhBaseTemplateConfigTranslator : EntityMapperTranslator<NhBaseTemplateConfig, BaseTemplateConfigType>
    {
        #region Protected members
        protected override BaseTemplateConfigType BusinessToService(IEntityTranslatorService service, NhBaseTemplateConfig value)
        {
            try
            {
                // Each nested entity is translated only when present, and a null one stays null,
                // so a configuration missing its machine or job config still maps instead of
                // sending null to the service.
                return new BaseTemplateConfigType
                {
					CharacteristicValueConfig = (value.CharacteristicValueConfig != null ? service.Translate<CharacteristicValueConfigType>(value.CharacteristicValueConfig) : null),
					JobConfig = (value.JobConfig != null ? service.Translate<JobConfigType>(value.JobConfig) : null),
					Machine = (value.Machine != null ? service.Translate<MachineType>(value.Machine) : null)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhBaseTemplateConfig)), e);
            }
        }

        protected override NhBaseTemplateConfig ServiceToBusiness(IEntityTranslatorService service, BaseTemplateConfigType value)
        {
            try
            {
                // The reverse mapping asks the service for the business types
                // NhCharacteristicValueConfig, NhJobConfig and NhMachine, following the same null
                // rule.
                return new NhBaseTemplateConfig
                {
					CharacteristicValueConfig = (value.CharacteristicValueConfig != null ? service.Translate<NhCharacteristicValueConfig>(value.CharacteristicValueConfig) : null),
					JobConfig = (value.JobConfig != null ? service.Translate<NhJobConfig>(value.JobConfig) : null),
					Machine = (value.Machine != null ? service.Translate<NhMachine>(value.Machine) : null)
                };
            }
            catch (Exception e)
            {
                // A failure in any nested translation is caught here, so the outer exception
                // always names BaseTemplateConfigType and the specific nested error sits in its
                // inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(BaseTemplateConfigType)), e);
            }
        }
        #endregion Protected members
    }
}
