using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.Tools.Persistence.Helpers;

namespace ElsaFen.LibInternal.SmcExportDaos.Translators
{
    /// <summary>
    /// Maps an exported characteristic value (or sub characteristic value) to a stored
    /// characteristic value configuration and back: the calculation goes through its details
    /// translator, the alarm configuration through its own.
    /// </summary>
    public abstract class ExportedCharacteristicValueTranslator<TExport> : EntityMapperTranslator<TExport, NhCharacteristicValueConfig>
        where TExport : class, IExportedCharacteristicValue, new()
    {
        protected override NhCharacteristicValueConfig BusinessToService(IEntityTranslatorService service, TExport value)
        {
            try
            {
                return new NhCharacteristicValueConfig
                {
                    Active = value.Active,
                    BaseUuid = DataContainerHelper.GetGuidFromBuffer(value.BaseUuid),
                    CurrentUuid = DataContainerHelper.GetGuidFromBuffer(value.CurrentUuid),
                    Name = value.Name,
                    ChangeDate = DataContainerHelper.ConvertSmartProductTicksToMaToolUtcDateTime(value.ChangeDate),
                    TemplateGuid = ExportGuids.Optional(value.TemplateUuid),
                    Unit = DataContainerHelper.GetGuidFromBuffer(value.UnitUuid),
                    AlarmConfigDetailsObject = value.AlarmConfig == null ? null : service.Translate<NhAlarmConfigDetails>(value.AlarmConfig),
                    CharacteristicValueConfigDetailsObject = service.Translate<NhCharacteristicValueConfigDetails>(value),
                };
            }
            catch (Exception ex)
            {
                throw new ArgumentException($"Cannot translate: {typeof(TExport).Name}", ex);
            }
        }

        protected override TExport ServiceToBusiness(IEntityTranslatorService service, NhCharacteristicValueConfig value)
        {
            try
            {
                var result = value.CharacteristicValueConfigDetailsObject == null
                                 ? new TExport()
                                 : service.Translate<TExport>(value.CharacteristicValueConfigDetailsObject);
                result.Active = value.Active;
                result.BaseUuid = DataContainerHelper.SetGuidForBuffer(value.BaseUuid);
                result.CurrentUuid = DataContainerHelper.SetGuidForBuffer(value.CurrentUuid);
                result.Name = value.Name ?? string.Empty;
                result.TemplateUuid = value.TemplateGuid.HasValue ? DataContainerHelper.SetGuidForBuffer(value.TemplateGuid.Value) : null;
                result.UnitUuid = DataContainerHelper.SetGuidForBuffer(value.Unit);
                if (value.ChangeDate.HasValue)
                {
                    result.ChangeDate = DataContainerHelper.ConvertMaToolUtcDateTimeToSmartProductTicks(value.ChangeDate.Value);
                }

                if (value.AlarmConfigDetailsObject != null)
                {
                    result.AlarmConfig = service.Translate<AlarmConfig>(value.AlarmConfigDetailsObject);
                }

                return result;
            }
            catch (Exception ex)
            {
                throw new ArgumentException("Cannot translate: NhCharacteristicValueConfig", ex);
            }
        }
    }

    /// <summary>
    /// Maps an exported characteristic value configuration.
    /// </summary>
    public class CharacteristicValueConfigNhCharacteristicValueConfigTranslator : ExportedCharacteristicValueTranslator<CharacteristicValueConfig>
    {
    }

    /// <summary>
    /// Maps an exported sub characteristic value (e.g. one band of a characteristic value).
    /// </summary>
    public class SubCharacteristicValueConfigNhCharacteristicValueConfigTranslator : ExportedCharacteristicValueTranslator<SubCharacteristicValueConfig>
    {
    }
}
