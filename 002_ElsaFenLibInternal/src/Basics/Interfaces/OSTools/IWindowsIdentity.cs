/*
 * Exposes a user's security identifier, group references and account name as read-only values.
 */
using System.Security.Principal;

namespace ElsaFen.LibInternal.Basics.Interfaces.OSTools
{
    public interface IWindowsIdentity
    {
        SecurityIdentifier User { get; }
        IdentityReferenceCollection Groups { get; }
        string Name { get; }
    }
}
