using System;
using System.Globalization;
using System.Threading;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;
using ElsaFen.LibInternal.Tools.Report.Engine.BusinessEntities;
using ElsaFen.LibInternal.Tools.Report.Engine.Helpers;
using Xunit;

namespace ElsaFen.Tests.LibInternal
{
    public class ReportAndXmlTests
    {
        [Fact]
        public void ReportIsWrittenAsRtf()
        {
            using (var report = new Report())
            {
                report.Header1("Device report");
                report.Text("Pump 4 ", true, false, false);
                report.Text("runs fine {ok}");
                report.NewParagraph();
                var matrix = new Matrix(2, 2);
                matrix.Cell(0, 0).Text("Serial number");
                matrix.Cell(0, 1).Text("00:11:22:33:44:55");
                matrix.Cell(1, 0).Text("Firmware");
                matrix.Cell(1, 1).Text("2.6.1");
                report.Table(matrix);

                var rtf = new ReportRtfWriter(20).ToRtf(report);

                Assert.StartsWith("{\\rtf", rtf);
                Assert.Contains("Device report", rtf);
                Assert.Contains("runs fine \\{ok\\}", rtf);
                Assert.Contains("00:11:22:33:44:55", rtf);
                Assert.Contains("\\cell", rtf);
                Assert.EndsWith("}", rtf.TrimEnd());
            }
        }

        [Fact]
        public void EntitySurvivesItsXml()
        {
            var job = new NhJobConfig
            {
                CurrentUuid = Guid.NewGuid(),
                BaseUuid = Guid.NewGuid(),
                Name = "Hourly <job> & more",
                Active = true,
                ReadOnly = true,
                JobType = 1,
                ChangeDate = new DateTime(2024, 5, 1, 12, 0, 0, DateTimeKind.Utc),
                DeviceGuid = Guid.NewGuid(),
            };
            var alarm = new NhAlarmMapConfig { StandardMainAlarms = "8.0;9.5", StandardPreAlarms = "6.0;7.0", UseLearningModes = "1;0" };

            var readJob = new NhJobConfig();
            readJob.FromXml(job.ToXml());
            var readAlarm = new NhAlarmMapConfig();
            readAlarm.FromXml(alarm.ToXml());

            Assert.Equal(job.CurrentUuid, readJob.CurrentUuid);
            Assert.Equal(job.BaseUuid, readJob.BaseUuid);
            Assert.Equal(job.Name, readJob.Name);
            Assert.True(readJob.Active);
            Assert.True(readJob.ReadOnly);
            Assert.Null(readJob.Enabled);
            Assert.Equal(1, readJob.JobType);
            Assert.Equal(job.ChangeDate, readJob.ChangeDate);
            Assert.Equal(job.DeviceGuid, readJob.DeviceGuid);
            Assert.Equal("6.0;7.0", readAlarm.StandardPreAlarms);
            Assert.Equal("1;0", (string)readAlarm.UseLearningModes);
            Assert.True(readAlarm.UseLearningModes);
        }

        [Fact]
        public void OilChangeTimeSurvivesItsXml()
        {
            var oilChange = new NhOilChange { OverlapHours = 12, LastOilChange = new DateTime(2024, 5, 1, 6, 30, 15, 250, DateTimeKind.Utc) };

            var read = new NhOilChange();
            read.FromXml(oilChange.ToXml());

            Assert.Equal(oilChange.LastOilChange, read.LastOilChange);
            Assert.Equal(DateTimeKind.Utc, read.LastOilChange.Value.Kind);
        }

        [Fact]
        public void RotationalFrequencyIsReadBackInAnotherCulture()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            try
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                var xml = new NhMeasurementDataHeaderInfo { RotationalFrequency = 12.5f }.ToXml();
                var old = new NhMeasurementDataHeaderInfo();
                old.FromXml(xml.Replace(">12.5<", ">12,5<"));
                Assert.Equal(12.5f, old.RotationalFrequency);

                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                var read = new NhMeasurementDataHeaderInfo();
                read.FromXml(xml);
                Assert.Equal(12.5f, read.RotationalFrequency);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void BearingFavouriteLinkKeepsItsBearingAndFavourite()
        {
            var link = new NhBearingFavouriteBearingMap { CurrentUuid = Guid.NewGuid(), BearingGuid = Guid.NewGuid(), BearingFavouriteGuid = Guid.NewGuid() };

            var read = new NhBearingFavouriteBearingMap();
            read.FromXml(link.ToXml());

            Assert.Equal(link.CurrentUuid, read.CurrentUuid);
            Assert.Equal(link.BearingGuid, read.BearingGuid);
            Assert.Equal(link.BearingFavouriteGuid, read.BearingFavouriteGuid);
        }
    }
}
