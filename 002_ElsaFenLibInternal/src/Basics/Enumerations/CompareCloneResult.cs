/*
 * Implicit values Equal = 0, Clone = 1, CloneNewBaseGuid = 2, each tagged with an XmlName text
 * equal to its name.
 */
using ElsaFen.LibInternal.Basics.Attributes;

namespace ElsaFen.LibInternal.Basics.Enumerations
{
	[XmlName("CompareCloneResult")]
	public enum CompareCloneResult
	{
		[XmlName("Equal")]
		Equal,
		[XmlName("Clone")]
		Clone,
		[XmlName("CloneNewBaseGuid")]
		CloneNewBaseGuid
	}
}
