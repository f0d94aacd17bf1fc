/*
 * Maps an integer Id to a Guid stored as text; the Guid property parses GuidString on every read
 * and returns Guid.Empty when that text is null or not a valid Guid.
 */
using System;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities
{
	[Serializable]
	[XmlType(Namespace = "http://vendor.example/synergia/")]
	public class NhIdGuidMap : NhBaseEntity
	{

		#region Properties

		public virtual int Id { get; set; }

		public virtual string GuidString { get; set; }
		#endregion

		public virtual Guid Guid 
		{
			get
			{
				if (!Guid.TryParse(GuidString, out Guid result))
					return Guid.Empty;
				return result;
			}
			set
			{
				GuidString = value.ToString();
			}
		}
	}
}
