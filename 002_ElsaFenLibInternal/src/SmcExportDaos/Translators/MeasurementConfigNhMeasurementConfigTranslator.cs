/*
 * Converts measurement configuration records in both directions between the buffer-based
 * MeasurementConfig and the NhMeasurementConfig entity. Guids and byte buffers are converted
 * through DataContainerHelper, and change dates move between tick counts and UTC DateTime values.
 * On the way back, the unit Guid is also resolved to a display name through the UnitConverter
 * singleton. The link to a logical input channel is optional in both directions. Any exception is
 * rethrown as an ArgumentException that names the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.Tools.Persistence.Helpers;
using JetBrains.Annotations;
using ElsaFen.LibInternal.Tools.UnitConverter;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;

namespace ElsaFen.LibInternal.SmcExportDaos.Translators
{
    /// <summary>
    /// Translates measurement config entities
    /// </summary>
    public class MeasurementConfigNhMeasurementConfigTranslator : EntityMapperTranslator
        <MeasurementConfig, NhMeasurementConfig>
    {
        #region Methods

        /// <summary>
        /// This function translates the given MeasurementConfig instance to
        /// NhMeasurementConfig (Translated to Business entity).
        /// </summary>
        /// <param name="service">
        /// The IEntityTranslatorService instance
        /// </param>
        /// <param name="value">
        /// The MeasurementConfig instance that is to be converted.
        /// </param>
        /// <returns>
        /// An NhMeasurementConfig instance.
        /// </returns>
        [NotNull]
        [ContractAnnotation("value: null => null")]
        protected override NhMeasurementConfig BusinessToService([NotNull]
        IEntityTranslatorService service, [NotNull]
        MeasurementConfig value)
        {
            try
            {
                // The unit buffer becomes the entity's Unit Guid, and the details object starts
                // empty.
                var result = new NhMeasurementConfig
                {
                    Active = value.Active,
                    BaseUuid = DataContainerHelper.GetGuidFromBuffer(value.BaseUuid),
                    CurrentUuid = DataContainerHelper.GetGuidFromBuffer(value.CurrentUuid),
                    Name = value.Name,
                    ChangeDate = DataContainerHelper.ConvertSmartProductTicksToMaToolUtcDateTime(value.ChangeDate),
                    Unit = DataContainerHelper.GetGuidFromBuffer(value.UnitUuid),
                    MeasurementConfigDetailsObject = new NhMeasurementConfigDetails()
                };
                // An empty InputChannelUuid buffer means no linked channel, so
                // LogicalInputChannelGuid is left unset. A null buffer would throw on Length and
                // surface as ArgumentException.
                if (value.InputChannelUuid.Length != 0)
                {
                    result.LogicalInputChannelGuid = DataContainerHelper.
                        GetGuidFromBuffer(value.InputChannelUuid);
                }
                return result;
            }
            catch (Exception)
            {
                // The original exception is discarded, and only the failing source type is
                // reported.
                throw new ArgumentException("Cannot translate: MeasurementConfig");
            }
        }

        /// <summary>
        /// This function translates the given NhMeasurementConfig instance to
        /// MeasurementConfig (Translated to Service entity).
        /// </summary>
        /// <param name="service">
        /// The IEntityTranslatorService instance
        /// </param>
        /// <param name="value">
        /// The NhMeasurementConfig instance that is to be converted.
        /// </param>
        /// <returns>
        /// A MeasurementConfig instance.
        /// </returns>
        [NotNull]
        [ContractAnnotation("value: null => null")]
        protected override MeasurementConfig ServiceToBusiness([NotNull]
        IEntityTranslatorService service, [NotNull]
        NhMeasurementConfig value)
        {
            try
            {
                MeasurementConfig result;
                // UnitName comes from looking up the Guid in UnitConverter. If the lookup throws,
                // or returns null so that the DisplayName access throws, the catch below turns
                // this into ArgumentException. The details object is not mapped back.
                result = new MeasurementConfig
                {
                    BaseUuid = DataContainerHelper.SetGuidForBuffer(value.BaseUuid),
                    CurrentUuid = DataContainerHelper.SetGuidForBuffer(value.CurrentUuid),
                    Name = value.Name,
                    UnitUuid = DataContainerHelper.SetGuidForBuffer(value.Unit),
                    UnitName = UnitConverter.Instance.GetUnitByGuid(value.Unit).DisplayName,
                    Active = value.Active
                };
                // Without a change date, the result's ChangeDate keeps its default value.
                if (value.ChangeDate != null)
                {
                    result.ChangeDate = DataContainerHelper.
                        ConvertMaToolUtcDateTimeToSmartProductTicks(value.ChangeDate.Value);
                }
                // This mirrors the empty-buffer check in BusinessToService. A null Guid leaves
                // InputChannelUuid at its default, so a config without a channel makes the round
                // trip without gaining one.
                if (value.LogicalInputChannelGuid != null)
                {
                    result.InputChannelUuid = DataContainerHelper.
                        SetGuidForBuffer(value.LogicalInputChannelGuid.Value);
                }
                return result;
            }
            catch (Exception)
            {
                // As in the other direction, the cause is dropped and only the source type is
                // named.
                throw new ArgumentException("Cannot translate: NhMeasurementConfig");
            }
        }

        #endregion
    }
}
