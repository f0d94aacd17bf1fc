using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.ConditionAnalyzer;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using Newtonsoft.Json.Linq;
using Xunit;

namespace ElsaFen.Tests.LibInternal
{
    public class ConditionAnalyzerTests
    {
        [Fact]
        public void RequestJsonHoldsTheTimeSignalAndTheBearingFactors()
        {
            var bearing = new NhBearing
            {
                Name = "6205",
                BearingManufacturer = new NhBearingManufacturer { Name = "Maker" },
                OuterRaceFrequency = 3.58,
                InnerRaceFrequency = 5.42,
                BallSpinFrequency = 2.36,
                FundamentalTrainFrequency = 0.4,
            };
            var request = new ConditionAnalyzerRequest(new TimesignalsItem { timesignalUuid = "abc", values = new List<double> { 1.5 } })
            {
                deviceType = "SMARTCHECK",
                requestedAnalyses = new List<string> { "BEARING" },
            };
            request.bearings.Add(new BearingsItem(bearing));

            var json = JObject.Parse(Newtonsoft.Json.JsonConvert.SerializeObject(request));

            Assert.Equal("SMARTCHECK", (string)json["deviceType"]);
            Assert.Equal("abc", (string)json["timesignals"][0]["timesignalUuid"]);
            Assert.Equal("Maker", (string)json["bearings"][0]["manufacturer"]);
            Assert.Equal(3.58, (double)json["bearings"][0]["bpfo"]);
            Assert.Equal(0.4, (double)json["bearings"][0]["ftf"]);
            Assert.Null(json["ServiceUrl"]);
        }
    }
}
