/*
 * Versions 1 and 2; the unknown member is 0, the default.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations
{
	public enum SshUpdateVersion
	{
		SshUpdateVersion1 = 1,
		SshUpdateVersion2 = 2,
		SshUpdateVersionUnknow = 0
	}
}
