using System;
using System.IO;
using System.Linq;
using System.Text;
using ElsaFen.LibInternal.Basics.Cryptography;
using ElsaFen.LibInternal.Basics.Helpers;
using Xunit;

namespace ElsaFen.Tests.LibInternal
{
    public sealed class TarHelperTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "p002-tar-" + Guid.NewGuid().ToString("N"));

        public TarHelperTests()
        {
            Directory.CreateDirectory(Path.Combine(folder, "source", "binary_data", "07"));
            File.WriteAllText(Path.Combine(folder, "source", "synergia.db"), "database");
            File.WriteAllText(Path.Combine(folder, "source", "binary_data", "07", "000000000007.blob"), "blob");
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        [Fact]
        public void EncryptedContainerIsUnpackedAndItsFilesFoundByArchivePath()
        {
            var tar = Path.Combine(folder, "plain.tar");
            var container = Path.Combine(folder, "device.scd2");
            var factory = new TarHelperFactory();
            Assert.True(factory.CreateTarHelper(tar, null).CreatesArchive(Path.Combine(folder, "source"), tar));
            var encrypted = TarHelper.Encrypt(File.ReadAllBytes(tar), "secret");
            File.WriteAllBytes(container, Encoding.ASCII.GetBytes("SCD2").Concat(encrypted).ToArray());

            using (var helper = factory.CreateTarHelper(container, null))
            {
                var files = helper.ExtractStream(true, new CryptedString("secret"), "SCD2");
                Assert.Equal(2, files.Count);
                var database = files.First(file => file.Key.EndsWith("db")).Key;
                Assert.Equal("database", File.ReadAllText(database));
                Assert.True(files.ContainsKey("binary_data/07/000000000007.blob"));
                Assert.Equal("blob", new StreamReader(files["binary_data/07/000000000007.blob"]).ReadToEnd());
                Assert.True(Directory.Exists(helper.TempDir));
                helper.DeleteTempDir();
                Assert.False(Directory.Exists(helper.TempDir));
            }
        }
    }
}
