namespace ElsaFen.LibInternal.Basics.Interfaces.Communication
{
    /// <summary>
    /// Marks a type that is exchanged with the device's web service.
    /// </summary>
    public interface IWebSvcExchangeType
    {
    }
}
