using System;

namespace ElsaFen.LibInternal.Basics.Interfaces.Vhf
{
    /// <summary>
    /// The measurements of one source that the viewer shows.
    /// </summary>
    public interface IMeasurementHelperBase : IDisposable
    {
    }
}
