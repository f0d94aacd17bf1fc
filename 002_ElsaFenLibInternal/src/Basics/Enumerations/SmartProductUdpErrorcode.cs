/*
 * Error codes with Ok as 0 and every other value a distinct power of two, one bit each.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations
{
    public enum SmartProductUdpErrorcode
    {
        Ok = 0, 
        InvalidCommandSize = 1,
        InCompatibleVersion = 2,
        InvalidNetMask = 4,
        InvalidIpAdress = 8,
        InvalidGateway = 16,
        InvalidDhcp = 32,
        InvalidAuthetification = 64 
    }

}
