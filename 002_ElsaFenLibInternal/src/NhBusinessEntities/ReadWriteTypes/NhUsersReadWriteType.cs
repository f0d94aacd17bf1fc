/*
 * Carries users, user groups, action catalog entries and group-to-action maps as one XML document
 * with a version string. FillContainer and PatchReferences walk the four lists in the same order,
 * so every entity is registered before links are resolved. FromXml walks the root's child elements
 * and hands each one to the matching entity's own parser. ToXml wraps the writer overload's output
 * in a root element named by the type's XmlName and stamps the current version first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.Base;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.ReferencePatcher;
namespace ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes
{
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://services.example/synergia/")]
	[Serializable]
	[XmlName("NhUsersReadWriteType","MaUsersReadWriteType")]
	public class NhUsersReadWriteType : NhBaseReadWriteType
	{
		/// <summary>
		/// Lists start empty so a new object can be filled, patched or written without assigning
		/// them first.
		/// </summary>
		public NhUsersReadWriteType()
		{
			Users = new List<NhUser>();
			UserGroups = new List<NhUserGroup>();
			Actions = new List<NhActionCatalog>();
			UserGroupActionMaps = new List<NhUserGroupActionCatalogMap>();
		}
		[XmlName("UserGroups", "UserGroup")]
		[XmlElement("UserGroups")]
		public List<NhUserGroup> UserGroups { get; set; }
		[XmlName("User", "Users")]
		[XmlElement("Users")]
		public List<NhUser> Users { get; set; }
		[XmlName("Actions", "ActionCatalog")]
		[XmlElement("Actions")]
		public List<NhActionCatalog> Actions { get; set; }
		[XmlName("UserGroupActionMaps", "UserGroupActionCatalogMap")]
		[XmlElement("UserGroupActionMaps")]
		public List<NhUserGroupActionCatalogMap> UserGroupActionMaps { get; set; }



		#region implemented abstract members of NhBaseReadWriteType

		/// <summary>
		/// Runs each entity's reference patcher against the shared container, list by list, in the
		/// same order FillContainer adds them.
		/// </summary>
		public override void PatchReferences(NhEntityContainer container)
		{
			foreach (var i in Actions)
			{
				NhActionCatalogRefPatcher.SetReferences(i, container);
			}

			foreach (var i in UserGroupActionMaps)
			{
				NhUserGroupActionCatalogMapRefPatcher.SetReferences(i, container);
			}

			foreach (var i in UserGroups)
			{
				NhUserGroupRefPatcher.SetReferences(i, container);
			}

			foreach (var i in Users)
			{
				NhUserRefPatcher.SetReferences(i, container);
			}

		}

		public override void FillContainer(NhEntityContainer container)
		{
			foreach (var i in Actions)
			{
				container.Add(i);
			}

			foreach (var i in UserGroupActionMaps)
			{
				container.Add(i);
			}

			foreach (var i in UserGroups)
			{
				container.Add(i);
			}

			foreach (var i in Users)
			{
				container.Add(i);
			}

		}

		/// <summary>
		/// Skips leading non-element nodes and any element named "xml" in any letter case. At end
		/// of input the reader is left off an element, so the overload below returns without
		/// reading.
		/// </summary>
		public override void FromXml(Stream stream)
		{
			XmlReader reader = XmlReader.Create(stream);
			while (reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml")
			{
				if (reader.EOF)
				{
					break;
				}
				reader.Read();
			}
			this.FromXml(reader);
		}

		public override void FromXml(XmlReader reader)
		{
			var nameGetter = new XmlNameHelper(typeof(NhUsersReadWriteType));
			// Only a non-empty element can hold properties; otherwise the object keeps its current
			// values.
			if (reader.NodeType != XmlNodeType.Element || reader.IsEmptyElement)
			{
				return;
			}
			string nodeName = reader.LocalName;
			string valueString = string.Empty;
			// tagName keeps the root name so the loop can recognise its end tag; the other locals
			// record the last child for the exception built in the catch.
			string tagName = reader.LocalName;
			string propertyName = string.Empty;
			Type propertyType = null;
			try
			{
				reader.Read();
				while (reader.NodeType == XmlNodeType.Whitespace)
				{
					reader.Read();
				}
				while (!reader.EOF)
				{
					if (reader.NodeType == XmlNodeType.Element)
					{
						if (!reader.IsEmptyElement)
						{
							nodeName = reader.LocalName;
							// The name helper decides, property by property, whether this child
							// tag belongs to it, and the first match wins.
							if (nameGetter.IsProperty("Actions", nodeName))
							{
								var entity = new NhActionCatalog();
								// The entity parses its own element from the current position; it
								// is then appended, recreating the list if a setter left it null.
								entity.FromXml(reader);
								if (entity != null)
								{
									if (this.Actions == null)
									{
										this.Actions = new List<NhActionCatalog>();
									}
									this.Actions.Add(entity);
								}
							}
							else if (nameGetter.IsProperty("UserGroupActionMaps", nodeName))
							{
								var entity = new NhUserGroupActionCatalogMap();
								entity.FromXml(reader);
								if (entity != null)
								{
									if (this.UserGroupActionMaps == null)
									{
										this.UserGroupActionMaps = new List<NhUserGroupActionCatalogMap>();
									}
									this.UserGroupActionMaps.Add(entity);
								}
							}
							else if (nameGetter.IsProperty("UserGroups", nodeName))
							{
								var entity = new NhUserGroup();
								entity.FromXml(reader);
								if (entity != null)
								{
									if (this.UserGroups == null)
									{
										this.UserGroups = new List<NhUserGroup>();
									}
									this.UserGroups.Add(entity);
								}
							}
							else if (nameGetter.IsProperty("Users", nodeName))
							{
								var entity = new NhUser();
								entity.FromXml(reader);
								if (entity != null)
								{
									if (this.Users == null)
									{
										this.Users = new List<NhUser>();
									}
									this.Users.Add(entity);
								}
							}
							else if (nameGetter.IsProperty("Version", nodeName))
							{
								propertyName = "Version";
								propertyType = typeof(string);
								// Reads the text content and moves past the end tag.
								valueString = reader.ReadElementContentAsString();
								this.Version = valueString;
							}
							else
							{
								// Any non-empty child that matches no property aborts the read.
								throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(), tagName, nodeName, "",null, "", null);
							}
						}
						else
						{
							// Empty child elements carry nothing and are stepped over.
							reader.Read();
						}
					}
					else
					{
						// Reaching the root's end tag ends the read; other non-element nodes are
						// stepped over.
						if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == tagName)
						{
							return;
						}
						if(reader.EOF)
						{
							throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.NhUsersReadWriteType reached.");
						}
						reader.Read();
					}
				}
			}
			catch (Exception ex)
			{
				// Reader exceptions pass through unchanged; any other failure is wrapped as
				// InvalidCast with the root tag and the last recorded child name, value and
				// property.
				if (ex is NhXmlReaderException)
				{
					throw;
				}
				throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(), tagName, nodeName, valueString, ex, propertyName, propertyType);
			}
		}

		public override string ToXml()
		{
			XmlNameHelper nameGetter = new XmlNameHelper(typeof(NhUsersReadWriteType));
			var xmlClassname = nameGetter.GetXmlClassname();
			// A blank XML class name would leave no root element name, so it is rejected before
			// writing starts.
			if (string.IsNullOrWhiteSpace(xmlClassname))
			{
				throw new NhXmlReaderException(GetType(), xmlClassname);
			}
			var sBuilder = new StringBuilder();
			using (XmlWriter xmlOut = XmlWriter.Create(sBuilder))
			{
				xmlOut.WriteProcessingInstruction("xml", "version=\"1.0\"");
				xmlOut.WriteStartElement(nameGetter.GetXmlClassname());
				// Overwrites Version with the running assembly's Major.Minor, so serialising
				// changes this object and replaces any value read earlier.
				this.Version = GetCurrentVersion();
				this.ToXml(xmlOut);
				xmlOut.WriteEndElement();
				xmlOut.WriteEndDocument();
			}
			var value = sBuilder.ToString();
			// Returns null instead of an empty or whitespace-only string.
			return string.IsNullOrWhiteSpace(value) ? null : value;
		}

		/// <summary>
		/// Writes only the child elements and no root, so callers must open and close the enclosing
		/// element as ToXml() does; null items are skipped.
		/// </summary>
		public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
		{
			if (nameHelper == null)
			{
				nameHelper = new XmlNameHelper(typeof(NhUsersReadWriteType));
			}

			if (this.Actions != null)
			{
				foreach(var i in this.Actions)
				{
					if (i != null)
					{
						writer.WriteStartElement("Actions");
						i.ToXml(writer);
						writer.WriteEndElement();
					}
				}

			}

			if (this.UserGroupActionMaps != null)
			{
				foreach(var i in this.UserGroupActionMaps)
				{
					if (i != null)
					{
						writer.WriteStartElement("UserGroupActionMaps");
						i.ToXml(writer);
						writer.WriteEndElement();
					}
				}

			}

			if (this.UserGroups != null)
			{
				foreach(var i in this.UserGroups)
				{
					if (i != null)
					{
						writer.WriteStartElement("UserGroups");
						i.ToXml(writer);
						writer.WriteEndElement();
					}
				}

			}

			if (this.Users != null)
			{
				foreach(var i in this.Users)
				{
					if (i != null)
					{
						writer.WriteStartElement("User");
						i.ToXml(writer);
						writer.WriteEndElement();
					}
				}

			}

			// Version is written after all entity lists; ToXml() sets it beforehand, but a direct
			// caller writes whatever value the object holds.
			writer.WriteStartElement("Version");
			writer.WriteValue(Version);
			writer.WriteEndElement();

		}

		#endregion
	}
}
