/*
 * Converts the characteristic-value template configuration between
 * NhCharacteristicValueTemplateConfig and CharacteristicValueTemplateConfigType. It maps the three
 * parts also found on NhBaseTemplateConfig plus a MeasurementConfig, each through
 * service.Translate. Unlike the base translator, it passes CharacteristicValueConfig to the
 * service without a null check. JobConfig, Machine and MeasurementConfig stay null when absent.
 * Errors in either direction are rethrown as a CommunicationTranslatorException naming the source
 * type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.Templates
{
    public class NhCharacteristicValueTemplateConfigTranslator : EntityMapperTranslator<NhCharacteristicValueTemplateConfig, CharacteristicValueTemplateConfigType>
    {
        protected override CharacteristicValueTemplateConfigType BusinessToService(IEntityTranslatorService service, NhCharacteristicValueTemplateConfig value)
        {
            try
            {
                // The three inherited parts are read through a cast to NhBaseTemplateConfig, so
                // its CharacteristicValueConfig, JobConfig and Machine are the ones used.
                // MeasurementConfig is read from the derived object itself. Example: a config with
                // a Machine and a MeasurementConfig but no JobConfig yields two translated parts,
                // a null JobConfig and a translated CharacteristicValueConfig.
                return new CharacteristicValueTemplateConfigType
                {
                    CharacteristicValueConfig = service.Translate<CharacteristicValueConfigType>(((NhBaseTemplateConfig)value).CharacteristicValueConfig),
                    JobConfig = ((NhBaseTemplateConfig)value).JobConfig == null ? null : service.Translate<JobConfigType>(((NhBaseTemplateConfig)value).JobConfig),
                    Machine = ((NhBaseTemplateConfig)value).Machine == null ? null : service.Translate<MachineType>(((NhBaseTemplateConfig)value).Machine),
                    MeasurementConfig = value.MeasurementConfig == null ? null : service.Translate<MeasurementConfigType>(value.MeasurementConfig),
                };
            }
            catch (Exception ex)
            {
                // Failures from any of the four nested calls end up here under the derived type's
                // name, with the cause kept as the inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacteristicValueTemplateConfig)), ex);
            }
        }

        protected override NhCharacteristicValueTemplateConfig ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueTemplateConfigType value)
        {
            try
            {
                // CharacteristicValueConfig reaches the service even when it is null, so its
                // result for a missing value depends on service.Translate. The other three parts
                // become null without a call. These assignments go straight to the derived object,
                // with no cast.
                return new NhCharacteristicValueTemplateConfig
                {
                    CharacteristicValueConfig = service.Translate<NhBusinessEntities.BusinessEntities.NhCharacteristicValueConfig>(value.CharacteristicValueConfig),
                    JobConfig = value.JobConfig == null ? null : service.Translate<NhBusinessEntities.BusinessEntities.NhJobConfig>(value.JobConfig),
                    Machine = value.Machine == null ? null : service.Translate<NhBusinessEntities.BusinessEntities.NhMachine>(value.Machine),
                    MeasurementConfig = value.MeasurementConfig == null ? null : service.Translate<NhBusinessEntities.BusinessEntities.NhMeasurementConfig>(value.MeasurementConfig),
                };
            }
            catch (Exception ex)
            {
                // The message names the service type that failed to convert, and the original
                // exception is kept as the inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(CharacteristicValueTemplateConfigType)), ex);
            }
        }
    }
}
