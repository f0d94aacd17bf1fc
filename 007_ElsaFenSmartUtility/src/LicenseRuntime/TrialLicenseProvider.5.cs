/*
 * Provides the License object that is returned for a loaded key. It keeps the owner and key string
 * given to its constructor, and LicenseKey returns that key unchanged. Dispose is empty, so
 * disposing the object releases nothing and the key can still be read afterwards.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using ProtectionRuntime = XI7o9RRkw1I6Plj98o.aiaawKLbNOQOxRpMCf;

namespace LicenseRuntime;

internal partial class TrialLicenseProvider
{
    private class ProviderLicense : License
    {
        private object owner;

        private string key;

        public override string LicenseKey
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return key;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ProviderLicense(object owner, string key)
        {
            ProtectionRuntime.k68ft1xz4Jwwx();
            this.owner = owner;
            this.key = key;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Dispose()
        {
        }
    }
}
