using System;
using System.Collections.Generic;
using System.IO;
using ElsaFen.LibInternal.Basics.Comment;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;
using ElsaFen.LibInternal.Tools.Persistence.Helpers;
using Xunit;

namespace ElsaFen.Tests.LibInternal
{
    public sealed class MeasurementContainerTests : IDisposable
    {
        private readonly string directory = Path.Combine(Path.GetTempPath(), "p002-containers-" + Guid.NewGuid().ToString("N"));

        public MeasurementContainerTests()
        {
            Directory.CreateDirectory(directory);
        }

        public void Dispose()
        {
            Directory.Delete(directory, true);
        }

        private static NhMeasurementData Measurement(DateTime timeStamp, params byte[] signal)
        {
            return new NhMeasurementData
            {
                CurrentUuid = Guid.NewGuid(),
                JobDataGuid = Guid.NewGuid(),
                TimeStamp = timeStamp,
                SavedByAlarmStatusChange = true,
                BinaryData = new NhBinaryData { CurrentUuid = Guid.NewGuid(), BinaryData = signal },
                MeasurementDataDetailsObject = new NhMeasurementDataDetails { FileVersionXml = "v" + signal.Length },
            };
        }

        [Fact]
        public void TimeSignalsAndTheirDetailsAreWrittenAndReadBack()
        {
            var first = Measurement(new DateTime(2024, 1, 2, 3, 4, 5, DateTimeKind.Utc), 1, 2, 3);
            var second = Measurement(new DateTime(2024, 2, 2, 3, 4, 5, DateTimeKind.Utc), 9, 8, 7, 6);

            // Two updates: the second adds to the file the first wrote, and a repeated signal is skipped.
            foreach (var batch in new[] { new[] { first }, new[] { second, first } })
            {
                var writer = new SmartUtilityTimeSignalContainers(directory);
                writer.TimeSignalFileContainer.BeginUpdate();
                writer.TimeSignalInfoContainer.BeginUpdate();
                foreach (var measurement in batch)
                {
                    writer.TimeSignalFileContainer.AddTimeSignal(measurement, false);
                    writer.TimeSignalInfoContainer.AddData(new List<NhMeasurementDataDetails> { measurement.MeasurementDataDetailsObject }, measurement.CurrentUuid, false);
                }

                writer.TimeSignalFileContainer.EndUpdate();
                writer.TimeSignalInfoContainer.EndUpdate();
            }

            var reader = new SmartUtilityTimeSignalContainers(directory);
            Assert.Equal(2, reader.TimeSignalFileContainer.Count());
            var read = reader.GetFirstTimeSignal<NhMeasurementData>(second.CurrentUuid);
            Assert.Equal(new byte[] { 9, 8, 7, 6 }, read.BinaryData.BinaryData);
            Assert.Equal(second.TimeStamp, read.TimeStamp);
            Assert.Equal(second.JobDataGuid, read.JobDataGuid);
            Assert.True(read.SavedByAlarmStatusChange);
            Assert.Equal("v3", Assert.Single(reader.GetTimesignalDetails(first.CurrentUuid)).FileVersionXml);
            Assert.Equal(Tuple.Create(first.TimeStamp, second.TimeStamp), reader.GetFirstAndLastTimestamp());
            Assert.Null(reader.GetFirstTimeSignal<NhMeasurementData>(Guid.NewGuid()));
        }

        [Fact]
        public void DeletedCommentIsGoneAfterCompact()
        {
            var file = Path.Combine(directory, "ViewerComments.comment");
            var signal = Guid.NewGuid();
            var kept = new CommentItem { Guid = Guid.NewGuid(), SignalGuid = signal, Text = "kept" };
            var dropped = new CommentItem { Guid = Guid.NewGuid(), SignalGuid = signal, Text = "dropped" };

            var container = new CommentContainer(file);
            container.BeginUpdate();
            container.AddData(new List<CommentItem> { kept, dropped }, signal);
            container.EndUpdate();
            Assert.Equal(2, container.GetData(signal).Count);

            container.BeginUpdate();
            container.DeleteItem(signal, dropped.Guid);
            container.EndUpdate();
            container.Compact();

            var comments = new CommentContainer(file).GetAllComments();
            Assert.Equal("kept", Assert.Single(comments).Text);
        }
    }
}
