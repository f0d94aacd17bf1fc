/*
 * Marks a private component with LicenseProvider(typeof(TrialLicenseProvider)) so that
 * LicenseManager sends license requests for that component to this provider.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using ProtectionRuntime = XI7o9RRkw1I6Plj98o.aiaawKLbNOQOxRpMCf;

namespace LicenseRuntime;

internal partial class TrialLicenseProvider
{
    [LicenseProvider(typeof(TrialLicenseProvider))]
    private class LicensedComponent
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Validate()
        {
            // This passes TrialLicenseProvider's own type to LicenseManager.Validate, not the type
            // of LicensedComponent.
            LicenseManager.Validate(typeof(TrialLicenseProvider));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LicensedComponent()
        {
            ProtectionRuntime.k68ft1xz4Jwwx();
        }
    }
}
