/*
 * Converts job configuration records in both directions between the buffer-based JobConfig and the
 * NhJobConfig entity. Identifiers pass between byte buffers and Guids through DataContainerHelper,
 * and change dates between tick counts and UTC DateTime values. Both directions keep the
 * trigger-validator flag and job type 1 in step. Converting to NhJobConfig hands the first
 * characteristic value to the given translator service. Any exception during mapping is replaced
 * by an ArgumentException that names the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Job;
using ElsaFen.LibInternal.Tools.Persistence.Helpers;
using JetBrains.Annotations;

namespace ElsaFen.LibInternal.SmcExportDaos.Translators
{
    /// <summary>
    /// Translates job config entities
    /// </summary>
    public class JobconfigNhJobConfigTranslator : EntityMapperTranslator<
        JobConfig, NhJobConfig>
    {
        #region Methods

        /// <summary>
        /// This function translates the given JobConfig instance to
        /// NhJobConfig (Translated to Business entity).
        /// </summary>
        /// <param name="service">
        /// The IEntityTranslatorService instance
        /// </param>
        /// <param name="value">
        /// The JobConfig instance that is to be converted.
        /// </param>
        /// <returns>
        /// An NhJobConfig instance.
        /// </returns>
        [NotNull]
        [ContractAnnotation("value: null => null")]
        protected override NhJobConfig BusinessToService([NotNull]
        IEntityTranslatorService service, [NotNull]
        JobConfig value)
        {
            try
            {
                // Only the first entry of CharacteristicValueConfigs becomes the parent, so an
                // empty list throws here and surfaces as ArgumentException. The device is a new
                // NhDevice carrying only the serial number, and the details object starts empty.
                var result = new NhJobConfig
                {
                    Active = value.Active,
                    BaseUuid = DataContainerHelper.GetGuidFromBuffer(value.BaseUuid),
                    CurrentUuid = DataContainerHelper.GetGuidFromBuffer(value.CurrentUuid),
                    Name = value.Name,
                    ChangeDate = DataContainerHelper.ConvertSmartProductTicksToMaToolUtcDateTime(value.ChangeDate),
                    JobConfigDetailsObject = new NhJobConfigDetails(),
                    ParentCharacteristicValueGuid = DataContainerHelper.GetGuidFromBuffer(value.CharacteristicValueConfigs[0].CurrentUuid),
                    ParentCharacteristicValue = service.Translate<NhCharacteristicValueConfig>(value.CharacteristicValueConfigs[0]),
                    Device = new NhDevice() { SerialNumber = value.DeviceSerial },
                    JobType = (int)value.JobType,
                    IsTriggerValidatorJob = value.IsTriggerValidator
                };

                // A trigger-validator job always ends up with JobType 1, whatever the source job
                // type was. For example, JobType 3 with IsTriggerValidator true gives JobType 1.
                if (value.IsTriggerValidator)
                {
                    result.JobType = 1;
                }

                return result;
            }
            catch (Exception)
            {
                // The inner exception is dropped, so callers learn only which source type failed.
                throw new ArgumentException("Cannot translate: JobConfig");
            }
        }

        /// <summary>
        /// This function translates the given NhJobConfig instance to
        /// JobConfig (Translated to Service entity).
        /// </summary>
        /// <param name="service">
        /// The IEntityTranslatorService instance
        /// </param>
        /// <param name="value">
        /// The NhJobConfig instance that is to be converted.
        /// </param>
        /// <returns>
        /// A JobConfig instance.
        /// </returns>
        [NotNull]
        [ContractAnnotation("value: null => null")]
        protected override JobConfig ServiceToBusiness([NotNull]
        IEntityTranslatorService service, [NotNull]
        NhJobConfig value)
        {
            try
            {
                JobConfig result;
                // This mirrors the rule in BusinessToService, where JobType 1 implies a trigger
                // validator. It writes to the passed-in entity, so the caller's NhJobConfig is
                // changed as a side effect.
                if (value.JobType == 1)
                {
                    value.IsTriggerValidatorJob = true;
                }

                // A null IsTriggerValidatorJob becomes false and a null JobType becomes 0. A null
                // Device throws on the SerialNumber access and surfaces as ArgumentException. The
                // parent characteristic value and the details are not carried back.
                result = new JobConfig
                {
                    BaseUuid = DataContainerHelper.SetGuidForBuffer(value.BaseUuid),
                    CurrentUuid = DataContainerHelper.SetGuidForBuffer(value.CurrentUuid),
                    Name = value.Name,
                    IsTriggerValidator = value.IsTriggerValidatorJob.GetValueOrDefault(),
                    DeviceSerial = value.Device.SerialNumber,
                    JobType = (uint)value.JobType.GetValueOrDefault(),
                    Active = value.Active
                };
                // Without a change date, the result's ChangeDate keeps its default value.
                if (value.ChangeDate != null)
                {
                    result.ChangeDate = DataContainerHelper.
                        ConvertMaToolUtcDateTimeToSmartProductTicks(value.ChangeDate.Value);
                }
                return result;
            }
            catch (Exception)
            {
                throw new ArgumentException("Cannot translate: NhJobConfig");
            }
        }

        #endregion
    }
}
