/*
 * Base for types that carry groups of business entities as XML; subclasses supply parsing, writing
 * and two passes over their entities. The first pass registers the entities in an
 * NhEntityContainer and the second resolves references against it, and the parameterless
 * PatchReferences runs them in that order.
 */
using System;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.Tools.Persistence.Interfaces;

namespace ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.Base
{
	[Serializable]
	public abstract class NhBaseReadWriteType : IWebSvcExchangeType,IVersionContainer,IContainer
	{
		/// <summary>
		/// The XML namespace of the read/write types.
		/// </summary>
		public const string XmlNameSpace = ElsaFen.LibInternal.NhBusinessEntities.Helper.NhBusinessEntitesHelper.NH_BUSINESSENTITIES_XML_NAMESPACE;

		#region Abstract members

		public abstract void PatchReferences(NhEntityContainer container);

		public abstract void FillContainer(NhEntityContainer container);

		public abstract void FromXml(Stream stream);
		public abstract void FromXml(XmlReader reader);

		public abstract string ToXml();

		public abstract void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null);

		#endregion
		#region Implementation of IVersionContainer

		[XmlName("Version")]
		[XmlElement("Version")]
		public string Version { get; set; }

		public string GetCurrentVersion()
		{
			var versVar = Assembly.GetExecutingAssembly().GetName().Version;
			return versVar.Major.ToString() + "." + versVar.Minor.ToString();
		}

		#endregion
		#region Implementation of IContainer

		public void PatchReferences()
		{
			// A fresh container per call holds only this object's entities, and all of them are
			// added before any reference is resolved.
			var container = new NhEntityContainer();
			this.FillContainer(container);
			PatchReferences(container);
		}

		public virtual object Clone()
		{
			// Shallow copy: the clone shares lists and entities with the original.
			return MemberwiseClone();
		}

		#endregion
	}
}
