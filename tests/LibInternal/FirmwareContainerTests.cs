using System;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using ElsaFen.LibInternal.Basics.Constants;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.LoggingWrapper.Helpers.Wrapper;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using ElsaFen.LibInternal.Tools.FirmwareContainer;
using ElsaFen.LibInternal.Tools.Persistence.Helpers;
using ElsaFen.LibInternal.Tools.Persistence.Readers;
using Xunit;

namespace ElsaFen.Tests.LibInternal
{
    public sealed class FirmwareContainerTests : IDisposable
    {
        private readonly string file = Path.Combine(Path.GetTempPath(), "p002-firmware-" + Guid.NewGuid().ToString("N") + ".sf1");

        public void Dispose()
        {
            File.Delete(file);
        }

        private void WriteFirmware(byte[] payload) => WriteFirmware(file, "2.6.1", payload);

        /// <summary>A firmware file of the version for the SmartCheck's board revision B.</summary>
        internal static void WriteFirmware(string file, string version, byte[] payload)
        {
            var container = new FirmwareContainer(new FirmwareInfo(SmartProductId.ProductSmartCheck, version, null, "1.0", "5.0"));
            container.SetPayload(payload);
            container.SetCompatibleHardwareVersions(new[] { new HardwareVersion { ProductId = ProductGuids.SmartCheckProductId, BoardRevision = "B" } });
            Assert.True(container.Save(file));
        }

        [Fact]
        public void FirmwareFileIsReadBackAndCheckedAgainstDevices()
        {
            WriteFirmware(new byte[] { 1, 2, 3, 4 });

            var logger = Log4NetWrapper.GetLogger(this);
            var stream = new MemoryStream();
            var hash = new FirmwareReader(logger).ReadFirmwareFile(file, stream, out var type);
            Assert.Equal(ContainerType.Firmware, type);
            Assert.Equal(new byte[] { 1, 2, 3, 4 }, stream.ToArray());

            var container = new ContainerFactory(logger).GetUpdateContainer(file);
            Assert.Equal(hash, container.Md5Hash);
            Assert.Equal(SmartProductId.ProductSmartCheck, container.DType);
            Assert.Equal(FirmwareCompareResult.Ok, container.CheckAgainstDevice("2.5", ProductGuids.SmartCheckProductId, "b", null, null));
            Assert.Equal(FirmwareCompareResult.Downgrade, container.CheckAgainstDevice("2.7", ProductGuids.SmartCheckProductId, "B", null, null));
            Assert.Equal(FirmwareCompareResult.BoardRevisionNotMatching, container.CheckAgainstDevice("2.5", ProductGuids.SmartCheckProductId, "C", null, null));
            Assert.Equal(FirmwareCompareResult.HardwareNotMatching, container.CheckAgainstDevice("2.5", ProductGuids.CmRailwayDeviceGuid, "B", null, null));
            Assert.Equal(DataPreserveGrade.None, container.CheckAgainstDeviceDatabase("6.0"));
        }

        [Fact]
        public void CorruptFirmwareIsRefused()
        {
            WriteFirmware(new byte[] { 1, 2, 3, 4 });
            var bytes = File.ReadAllBytes(file);
            bytes[bytes.Length - 1] ^= 0xFF;
            File.WriteAllBytes(file, bytes);

            Assert.Throws<ValidationException>(() => new FirmwareReader(Log4NetWrapper.GetLogger(this)).ReadFirmwareFile(file, new MemoryStream(), out _));
        }

        [Fact]
        public void RescueFirmwareLoadedAfterAMissingFileGivesItsOwnPayload()
        {
            var rescue = Path.ChangeExtension(file, ".sf2");
            var header = Encoding.UTF8.GetBytes(new FirmwareInfo(SmartProductId.ProductSmartCheck, "3.5.0", "hash").ToXml());
            using (var writer = new BinaryWriter(File.Create(rescue)))
            {
                // magic, key store version and initial vector, payload, header, signature, their size, magic
                writer.Write(Encoding.ASCII.GetBytes("SMF2"));
                writer.Write(new byte[32]);
                writer.Write(new byte[] { 5, 6, 7 });
                writer.Write(header);
                writer.Write(new byte[256]);
                writer.Write(35L);
                writer.Write(Encoding.ASCII.GetBytes("SMF2"));
            }

            try
            {
                var logger = Log4NetWrapper.GetLogger(this);
                var container = new FirmwareContainerRescueBased(file, logger);
                Assert.True(container.Load(rescue));
                Assert.Equal(new byte[] { 5, 6, 7 }, container.Payload);

                using (var stream = File.OpenRead(rescue))
                {
                    var fromStream = new FirmwareContainerRescueBased(file, logger);
                    Assert.True(fromStream.Load(stream));
                    Assert.Equal(new byte[] { 5, 6, 7 }, fromStream.Payload);
                }
            }
            finally
            {
                File.Delete(rescue);
            }
        }

        [Fact]
        public void ModulesWithAnotherChildTagAreRefusedInsteadOfHanging()
        {
            var modules = new Modules();
            var read = Task.Run(() => Assert.Throws<NhXmlReaderException>(() => modules.FromXml("<Modules><Module>app</Module><Part>x</Part></Modules>")));
            Assert.True(read.Wait(5000));
            Assert.Equal(new[] { "app" }, modules.Module);
        }
    }
}
