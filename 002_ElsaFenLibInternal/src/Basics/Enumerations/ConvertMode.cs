/*
 * FromXml = 0, so an unset field is FromXml, not Undefined = 2.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations
{
	public enum ConvertMode
	{
		FromXml,
		ToXml,
        Undefined
	}
}
