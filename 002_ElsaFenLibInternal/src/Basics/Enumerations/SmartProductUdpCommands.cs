/*
 * Command codes with fixed numbers from 0 to 4; CmdUndefined is 0, the default.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations
{
    public enum SmartProductUdpCommands
    {
		CmdUndefined = 0,
		CmdUdpQueryStatus = 1,
		CmdUdpConfigure = 2,
		CmdUdpSendStatus = 3,
		CmdUdpConfigureWithAuthentification = 4
    }

}
