using System;
using System.Collections.Generic;
using System.IO;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Interfaces.Database;
using ElsaFen.LibInternal.Basics.Interfaces.Helper;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;
using ElsaFen.LibInternal.Tools.Aggregators;

namespace ElsaFen.LibInternal.Database.Model.Services
{
    /// <summary>
    /// Unpacks a download container (.scd1, .scd2, .scd3) into a temporary folder beside it, named
    /// after it ("x.scd3.&lt;id&gt;", so the import knows the container from the folder), through the
    /// registered tar helper, decrypting it with the device's secret when there is one. Other
    /// files give no streams.
    /// </summary>
    public class ExtractContainerService : IExtractContainerService
    {
        private static readonly string[] ContainerExtensions = { ".scd1", ".scd2", ".scd3" };

        private ITarHelper tarHelper;

        /// <inheritdoc />
        public IDictionary<string, MemoryStream> StreamContainer(string configFilePath, bool automatic, DeviceInformation device)
        {
            var extension = Path.GetExtension(configFilePath) ?? string.Empty;
            if (Array.IndexOf(ContainerExtensions, extension.ToLowerInvariant()) < 0)
            {
                return new Dictionary<string, MemoryStream>();
            }

            Dispose();
            tarHelper = ServiceAggregator.Get<ITarHelperFactory>().CreateTarHelper(configFilePath, ServiceAggregator.Get<IMessageLogger>());
            tarHelper.TempDir = Path.GetFullPath(configFilePath) + "." + Guid.NewGuid().ToString("N");
            var secret = device?.Secret;
            return tarHelper.ExtractStream(secret != null, secret, extension.TrimStart('.').ToUpperInvariant());
        }

        /// <summary>
        /// Removes the temporary folder of the last container.
        /// </summary>
        public void Dispose()
        {
            tarHelper?.DeleteTempDir();
            tarHelper?.Dispose();
            tarHelper = null;
        }
    }
}
