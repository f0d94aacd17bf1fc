/*
 * Names a List<Component> type, so that an array of components deserializes into one named
 * collection.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ElsaFen.LibInternal.Basics.ServicePlatform
{
	[DataContract]
	public class Components : List<Component>
	{
	}
}
