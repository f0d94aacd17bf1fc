using System.Security.Principal;
using ElsaFen.LibInternal.Basics.Interfaces.OSTools;

namespace ElsaFen.LibInternal.Basics.OSTools
{
    /// <summary>
    /// An <see cref="IWindowsIdentity"/> of a <see cref="WindowsIdentity"/> (the user and its
    /// groups as security identifiers).
    /// </summary>
    public class WindowsIdentityContainer : IWindowsIdentity
    {
        private readonly WindowsIdentity identity;

        public WindowsIdentityContainer(WindowsIdentity identity)
        {
            this.identity = identity;
        }

        public SecurityIdentifier User => identity?.User;

        public IdentityReferenceCollection Groups => identity?.Groups;

        public string Name => identity?.Name;
    }
}
