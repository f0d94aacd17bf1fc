using System;
using System.Linq;
using ElsaFen.LibInternal.Basics.Constants;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Trend;
using ElsaFen.LibInternal.Tools.FormulaParser.Helpers;
using ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Operands;
using ElsaFen.LibInternal.Tools.Persistence.BusinessEntities;
using ElsaFen.LibInternal.Tools.Persistence.Helpers;
using ElsaFen.LibInternal.Tools.UnitConverter;
using Xunit;

namespace ElsaFen.Tests.LibInternal
{
    public class UnitConverterTests
    {
        private static readonly Guid Configuration = Guid.NewGuid();

        private static NhTrendData Chunk(string unit, int day, double value)
        {
            var container = new NhTrendDataContainer { BinaryHeader = { UuidConfiguration = Configuration, Unit = Guid.Parse(unit) } };
            var ticks = DataContainerHelper.ConvertMaToolUtcDateTimeToSmartProductTicks(new DateTime(2024, 3, day, 0, 0, 0, DateTimeKind.Utc));
            container.AddTendDataEntries(new[] { NhTrendDataEntry.GetInstance(ticks, value, value * 2, value, AlarmStatus.NoAlarm, false, float.NaN, 0) });
            return container.SaveToNhTrendData();
        }

        [Fact]
        public void UnitsAreFoundAndScaled()
        {
            var converter = UnitConverter.Instance;
            var g = converter.GetUnitByGuid(Guid.Parse(DefaultUnits.Unitg));
            Assert.Equal("g", g.DisplayName);
            Assert.Equal("mg", DefaultUnits.AccelerationmG.DisplayName);
            Assert.True(converter.CanScale(g, DefaultUnits.Accelerationms2));

            var value = new NumericOperand { Value = 2 };
            var scaled = (NumericOperand)converter.Scale(new Variables { { UnitConverter.ArgumentName, value } }, g, DefaultUnits.Accelerationms2);
            Assert.Equal(2 * 9.80665, scaled.Value, 6);
            Assert.Equal("?", converter.GetUnitByGuid(Guid.NewGuid()).DisplayName);
        }

        [Fact]
        public void TrendChunksOfOtherUnitsAreShownInTheUnitOfTheFirst()
        {
            var display = new TrendDisplayContainer(Chunk(DefaultUnits.Unitg, 1, 2), (sender, e) => { });
            display.AddTrendDatatype(Chunk(DefaultUnits.Unitmg, 2, 500));
            display.SortDataArray();

            Assert.Equal(new[] { 2.0, 0.5 }, display.DataArray.Select(entry => Math.Round(entry.TrendValue, 6)));
            Assert.Equal(1.0, display.DataArray[1].MainAlarmLevel, 6);
        }
    }
}
