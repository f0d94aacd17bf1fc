using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.Tools.Persistence.Helpers;

namespace ElsaFen.LibInternal.SmcExportDaos.Translators
{
    /// <summary>
    /// Maps an exported trend to the stored trend entity (its binary form and characteristic value) and back.
    /// </summary>
    public class TrendNhTrendDataTranslator : EntityMapperTranslator<Trend, NhTrendData>
    {
        protected override NhTrendData BusinessToService(IEntityTranslatorService service, Trend value)
        {
            var trendUuid = ExportGuids.Optional(value.TrendUuid) ?? Guid.NewGuid();
            return new NhTrendData
            {
                CurrentUuid = trendUuid,
                BinaryData = new NhBinaryData { CurrentUuid = Guid.NewGuid(), BinaryData = value.BinaryData },
                CharacteristicValueConfigGuid = ExportGuids.Optional(value.CharacteristicValueConfigUuid),
            };
        }

        protected override Trend ServiceToBusiness(IEntityTranslatorService service, NhTrendData value)
        {
            return new Trend
            {
                TrendUuid = DataContainerHelper.SetGuidForBuffer(value.CurrentUuid),
                CharacteristicValueConfigUuid = DataContainerHelper.SetGuidForBuffer(value.CharacteristicValueConfigGuid.GetValueOrDefault()),
                BinaryData = value.BinaryData?.BinaryData ?? value.File?.Payload,
            };
        }
    }
}
