/*
 * Host-name element of a SmartProduct telegram, exposing its value as a settable string.
 */
using ElsaFen.LibInternal.Basics.Interfaces.Communication;

namespace ElsaFen.LibInternal.Basics.Communication.SmartProduct.BusinessEntities.SmartProductHostNames
{
    public interface ISmartProductHostName : ISmartProductStreamInterface
    {
        string ValuesAsString { get; set; }
    }
}
