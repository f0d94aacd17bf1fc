using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.Tools.Persistence.Helpers;
using JetBrains.Annotations;
using ElsaFen.LibInternal.Tools.UnitConverter;

namespace ElsaFen.LibInternal.SmcExportDaos.Translators
{
    /// <summary>
    /// Translates logical input channel entities
    /// </summary>
    public class InputChannelConfigNhLogicalInputChannelTranslator : EntityMapperTranslator
        <InputChannelConfig, NhLogicalInputChannel>
    {
        #region Methods

        /// <summary>
        /// This function translates the given InputChannelConfig instance to
        /// NhLogicalInputChannel (Translated to Business entity).
        /// </summary>
        /// <param name="service">
        /// The IEntityTranslatorService instance
        /// </param>
        /// <param name="value">
        /// The InputChannelConfig instance that is to be converted.
        /// </param>
        /// <returns>
        /// An NhLogicalInputChannel instance.
        /// </returns>
        [NotNull]
        [ContractAnnotation("value: null => null")]
        protected override NhLogicalInputChannel BusinessToService([NotNull]
        IEntityTranslatorService service, [NotNull]
        InputChannelConfig value)
        {
            // All conversion failures surface as one ArgumentException naming InputChannelConfig.
            try
            {
                // The device tick count in ChangeDate is converted to a UTC DateTime. UnitUuid is
                // stored as a Guid only, and the unit name is not carried into the entity.
                return new NhLogicalInputChannel
                {
                    Active = value.Active,
                    CurrentUuid = DataContainerHelper.GetGuidFromBuffer(value.CurrentUuid),
                    BaseUuid = DataContainerHelper.GetGuidFromBuffer(value.BaseUuid),
                    UnitGuid = DataContainerHelper.GetGuidFromBuffer(value.UnitUuid),
                    ChangeDate = DataContainerHelper.ConvertSmartProductTicksToMaToolUtcDateTime(value.ChangeDate),
                    Name = value.Name,
                    Scale = value.Scaling
                };
            }
            catch (Exception)
            {
                throw new ArgumentException("Cannot translate: InputChannelConfig");
            }
        }

        /// <summary>
        /// This function translates the given NhLogicalInputChannel instance to
        /// InputChannelConfig (Translated to Service entity).
        /// </summary>
        /// <param name="service">
        /// The IEntityTranslatorService instance
        /// </param>
        /// <param name="value">
        /// The NhLogicalInputChannel instance that is to be converted.
        /// </param>
        /// <returns>
        /// An InputChannelConfig instance.
        /// </returns>
        [NotNull]
        [ContractAnnotation("value: null => null")]
        protected override InputChannelConfig ServiceToBusiness([NotNull]
        IEntityTranslatorService service, [NotNull]
        NhLogicalInputChannel value)
        {
            try
            {
                InputChannelConfig result;
                // Unit and ChangeDate are left at their defaults here and are filled below only
                // when the entity has them.
                result = new InputChannelConfig
                {
                    CurrentUuid = DataContainerHelper.SetGuidForBuffer(value.CurrentUuid),
                    BaseUuid = DataContainerHelper.SetGuidForBuffer(value.BaseUuid),
                    Name = value.Name,
                    Scaling = value.Scale,
                    Active = value.Active
                };
                // A null ChangeDate leaves the default tick value on the result instead of
                // throwing.
                if (value.ChangeDate != null)
                {
                    result.ChangeDate = DataContainerHelper.
                        ConvertMaToolUtcDateTimeToSmartProductTicks(value.ChangeDate.Value);
                }
                // UnitName is looked up only when a unit Guid exists. An unknown Guid that makes
                // the lookup fail or return null becomes the translation error below.
                if (value.UnitGuid != null)
                {
                    result.UnitUuid = DataContainerHelper.SetGuidForBuffer(value.UnitGuid.Value);
                    result.UnitName = UnitConverter.Instance.GetUnitByGuid(value.UnitGuid.GetValueOrDefault()).DisplayName;
                }
                return result;
            }
            catch (Exception)
            {
                throw new ArgumentException("Cannot translate: NhLogicalInputChannel");
            }
        }

        #endregion
    }
}
