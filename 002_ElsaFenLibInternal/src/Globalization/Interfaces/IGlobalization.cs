/*
 * Declares an internal contract with one call that sets up resources.
 */
using System.Resources;

namespace ElsaFen.LibInternal.Globalization.Interfaces
{
    internal interface IGlobalization
    {
        void SetResources();
    }
}
