using System;

namespace ElsaFen.LibInternal.Basics.Exceptions
{
    /// <summary>
    /// benutzerdefinierte Exception-Klasse ProcessCancelledException enthält die Informationen über Abbruch des
    /// Thread vom Benutzer
    /// </summary>
    [Serializable()]
    public class ProcessCancelledException : Exception
    {
    }
}
