using System;
using System.Collections.Generic;
using System.Linq;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.Tools.Persistence.Helpers;

namespace ElsaFen.LibInternal.SmcExportDaos.Translators
{
    /// <summary>
    /// Maps the configuration of an exported device configuration: its jobs, their characteristic
    /// values (with their sub characteristic values) and measurements, its input channels, and the
    /// maps between them (characteristic value to measurement, parent to sub characteristic value,
    /// template to characteristic value), all active as the device's own configuration. The
    /// references are left as GUIDs; the importer resolves them.
    /// </summary>
    public class DeviceConfigNhConfigurationReadWriteTypeTranslator : EntityMapperTranslator<DeviceConfig, NhConfigurationReadWriteType>
    {
        protected override NhConfigurationReadWriteType BusinessToService(IEntityTranslatorService service, DeviceConfig value)
        {
            try
            {
                var result = new NhConfigurationReadWriteType();
                foreach (var input in value.InputChannelConfigs)
                {
                    result.LogicalInputChannels.Add(service.Translate<NhLogicalInputChannel>(input));
                }

                foreach (var job in value.JobConfigs)
                {
                    var jobConfig = service.Translate<NhJobConfig>(job);
                    result.JobConfigs.Add(jobConfig);
                    foreach (var measurement in job.MeasurementConfigs)
                    {
                        var measurementConfig = service.Translate<NhMeasurementConfig>(measurement);
                        measurementConfig.JobConfigGuid = jobConfig.CurrentUuid;
                        AddOnce(result.MeasurementConfigs, measurementConfig);
                    }

                    foreach (var characteristicValue in job.CharacteristicValueConfigs)
                    {
                        AddCharacteristicValue(service, result, characteristicValue);
                    }
                }

                return result;
            }
            catch (Exception ex)
            {
                throw new ArgumentException("Cannot translate: DeviceConfig", ex);
            }
        }

        protected override DeviceConfig ServiceToBusiness(IEntityTranslatorService service, NhConfigurationReadWriteType value)
        {
            try
            {
                var result = new DeviceConfig();
                foreach (var input in value.LogicalInputChannels)
                {
                    result.InputChannelConfigs.Add(service.Translate<InputChannelConfig>(input));
                }

                var children = new HashSet<Guid>(value.CharacteristicValueConfigCharacteristicValueConfigMaps
                                                      .Select(map => map.ChildCharacteristicValueConfigGuid.GetValueOrDefault()));
                foreach (var jobConfig in value.JobConfigs)
                {
                    var job = service.Translate<JobConfig>(jobConfig);
                    foreach (var measurementConfig in value.MeasurementConfigs.Where(m => m.JobConfigGuid == jobConfig.CurrentUuid))
                    {
                        job.MeasurementConfigs.Add(service.Translate<MeasurementConfig>(measurementConfig));
                    }

                    var measurements = new HashSet<Guid>(value.MeasurementConfigs.Where(m => m.JobConfigGuid == jobConfig.CurrentUuid).Select(m => m.CurrentUuid));
                    var characteristicValues = value.CharacteristicValueConfigMeasurementConfigMaps
                                                    .Where(map => measurements.Contains(map.MeasurementConfigGuid.GetValueOrDefault()))
                                                    .Select(map => map.CharacteristicValueConfigGuid.GetValueOrDefault())
                                                    .Concat(jobConfig.ParentCharacteristicValueGuid.HasValue ? new[] { jobConfig.ParentCharacteristicValueGuid.Value } : new Guid[0])
                                                    .Distinct();
                    foreach (var characteristicValueConfig in characteristicValues.Where(guid => !children.Contains(guid))
                                                                                  .Select(guid => value.CharacteristicValueConfigs.FirstOrDefault(c => c.CurrentUuid == guid))
                                                                                  .Where(c => c != null))
                    {
                        job.CharacteristicValueConfigs.Add(ToExport(service, value, characteristicValueConfig));
                    }

                    result.JobConfigs.Add(job);
                }

                return result;
            }
            catch (Exception ex)
            {
                throw new ArgumentException("Cannot translate: NhConfigurationReadWriteType", ex);
            }
        }

        private static void AddCharacteristicValue(IEntityTranslatorService service, NhConfigurationReadWriteType result, CharacteristicValueConfig value)
        {
            var characteristicValue = service.Translate<NhCharacteristicValueConfig>(value);
            if (!AddOnce(result.CharacteristicValueConfigs, characteristicValue))
            {
                return;
            }

            foreach (var measurement in value.MeasurementConfigs)
            {
                result.CharacteristicValueConfigMeasurementConfigMaps.Add(new NhCharacteristicValueConfigMeasurementConfigMap
                {
                    CurrentUuid = Guid.NewGuid(),
                    Active = true,
                    CharacteristicValueConfigGuid = characteristicValue.CurrentUuid,
                    MeasurementConfigGuid = DataContainerHelper.GetGuidFromBuffer(measurement),
                });
            }

            AddTemplateMap(result, characteristicValue);
            foreach (var sub in value.SubCharacteristcValues)
            {
                var child = service.Translate<NhCharacteristicValueConfig>(sub);
                if (!AddOnce(result.CharacteristicValueConfigs, child))
                {
                    continue;
                }

                AddTemplateMap(result, child);
                result.CharacteristicValueConfigCharacteristicValueConfigMaps.Add(new NhCharacteristicValueConfigCharacteristicValueConfigMap
                {
                    CurrentUuid = Guid.NewGuid(),
                    Active = true,
                    ParentCharacteristicValueConfigGuid = characteristicValue.CurrentUuid,
                    ChildCharacteristicValueConfigGuid = child.CurrentUuid,
                });
            }
        }

        private static CharacteristicValueConfig ToExport(IEntityTranslatorService service, NhConfigurationReadWriteType value, NhCharacteristicValueConfig characteristicValueConfig)
        {
            var export = service.Translate<CharacteristicValueConfig>(characteristicValueConfig);
            foreach (var map in value.CharacteristicValueConfigMeasurementConfigMaps.Where(m => m.CharacteristicValueConfigGuid == characteristicValueConfig.CurrentUuid))
            {
                export.MeasurementConfigs.Add(DataContainerHelper.SetGuidForBuffer(map.MeasurementConfigGuid.GetValueOrDefault()));
            }

            foreach (var map in value.CharacteristicValueConfigCharacteristicValueConfigMaps.Where(m => m.ParentCharacteristicValueConfigGuid == characteristicValueConfig.CurrentUuid))
            {
                var child = value.CharacteristicValueConfigs.FirstOrDefault(c => c.CurrentUuid == map.ChildCharacteristicValueConfigGuid);
                if (child != null)
                {
                    export.SubCharacteristcValues.Add(service.Translate<SubCharacteristicValueConfig>(child));
                }
            }

            return export;
        }

        private static void AddTemplateMap(NhConfigurationReadWriteType result, NhCharacteristicValueConfig characteristicValue)
        {
            if (characteristicValue.TemplateGuid.HasValue)
            {
                result.TemplateCharacteristicValueConfigMaps.Add(new NhTemplateCharacteristicValueConfigMap
                {
                    CurrentUuid = Guid.NewGuid(),
                    Active = true,
                    TemplateGuid = characteristicValue.TemplateGuid,
                    CharacteristicValueConfigGuid = characteristicValue.CurrentUuid,
                });
            }
        }

        /// <summary>
        /// Adds <paramref name="entity"/> unless an entity of its CurrentUuid is there already.
        /// </summary>
        private static bool AddOnce<T>(List<T> list, T entity) where T : NhBusinessEntities.BusinessEntities.Base.NhCurrentUuidEntity
        {
            if (list.Any(known => known.CurrentUuid == entity.CurrentUuid))
            {
                return false;
            }

            list.Add(entity);
            return true;
        }
    }
}
