/*
 * Maps a comment record between objects and XML. The record holds its text, creation and change
 * timestamps, and the Guid keys of the creating and changing users. Each user key also has a
 * lowercase string view that silently ignores unparsable input. `ToXml` writes the optional dates
 * and users only when set, with dates in round-trip format. `FromXml` reads them back and restores
 * UTC for values marked with a trailing Z. The three collections are initialised empty and are
 * excluded from XML and from `CopyPropertiesFrom`.
 */
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using ElsaFen.LibInternal.NhBusinessEntities.Interfaces;
using ElsaFen.LibInternal.Basics.Enumerations;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;



namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities
	{
	[XmlType(Namespace = "http://vendor.example/synergia/")]
	[Serializable]
	public class NhComment : NhCurrentUuidEntity, ICreateData, IChangeData
		{
		/// <summary>
		/// Backing fields for `CreateUser` and `ChangeUser`. `_updateUser` stores the change user.
		/// </summary>
		private Guid? _createUser;
		private Guid? _updateUser;

		#region Constructor

		/// <summary>
		/// Default constructor.
		/// </summary>
		public NhComment() : base ()
			{
			// Collections start empty rather than null, so callers can add to them without a null
			// check.
			this.AdditionalInfos = new List<NhAdditionalInfo>();
			this.MeasurementData = new List<NhMeasurementData>();
			this.MeasurementDataSpectrum = new List<NhMeasurementData>();

			}

		#endregion

		#region Public properties

		#region Hidden members

		/// <summary>
		/// Changedate
		/// </summary>
		[XmlElement]
		[XmlName("ChangeDate")]
		public virtual Nullable<DateTime> ChangeDate { get; set; }
		#endregion
		#region Hidden members

		/// <summary>
		/// Changed by..
		/// </summary>
		[XmlIgnore()]
		public virtual string ChangeUserString
			{
			get
				{
				// Null when no user is set. Otherwise the key is returned in lowercase text form.
				return ChangeUser == null ? null : ChangeUser.Value.ToString().ToLower();
				}
			set
				{
				// Empty or unparsable text is ignored, and a valid key replaces the user. The user
				// therefore cannot be cleared to null through this string property.
				Guid tmpChangeUser;
				if (!String.IsNullOrWhiteSpace(value) && Guid.TryParse(value, out tmpChangeUser))
					ChangeUser = tmpChangeUser;
				}
			}

		[XmlElement]
		[XmlName("ChangeUser")]
		public virtual Guid? ChangeUser
			{

			get
				{
				return _updateUser;
				}

			set
				{
				_updateUser = value;
				}
			}
		#endregion
		#region Hidden members

		/// <summary>
		/// Comment!
		/// </summary>
		[XmlElement]
		[XmlName("Comment")]
		public virtual string Comment { get; set; }

		#endregion
		#region Hidden members

		/// <summary>
		/// Createdate
		/// </summary>
		[XmlElement]
		[XmlName("CreateDate")]
		public virtual Nullable<DateTime> CreateDate { get; set; }
		#endregion
		#region Hidden members

		/// <summary>
		/// Created by..
		/// </summary>
		[XmlIgnore()]
		public virtual string CreateUserString
			{
			get
				{
				return CreateUser == null ? null : CreateUser.Value.ToString().ToLower();
				}
			set
				{
				Guid tmpCreateUser;
				if (!String.IsNullOrWhiteSpace(value) && Guid.TryParse(value, out tmpCreateUser))
					CreateUser = tmpCreateUser;
				}
			}

		[XmlElement]
		[XmlName("CreateUser")]
		public virtual Nullable<Guid> CreateUser
			{

			get
				{
				return _createUser;
				}

			set
				{
				_createUser = value;
				}
			}
		#endregion

		#region Hidden members

		[XmlIgnore]
		public virtual IList<NhAdditionalInfo> AdditionalInfos { get; set; }

		[XmlIgnore]
		public virtual IList<NhMeasurementData> MeasurementData { get; set; }

		[XmlIgnore]
		public virtual IList<NhMeasurementData> MeasurementDataSpectrum { get; set; }

		#endregion

		#endregion

		/// <summary>
		/// Copies only the scalar members and the key. The three collections on this instance are
		/// left as they are.
		/// </summary>
		public virtual void CopyPropertiesFrom(NhComment objectCopyFrom)
			{
			this.ChangeDate = objectCopyFrom.ChangeDate;
			this.ChangeUser = objectCopyFrom.ChangeUser;
			this.Comment = objectCopyFrom.Comment;
			this.CreateDate = objectCopyFrom.CreateDate;
			this.CreateUser = objectCopyFrom.CreateUser;
			this.CurrentUuid = objectCopyFrom.CurrentUuid;
			}

		#region Xml Parsing

		public override void FromXml(string xml)
			{
			if (String.IsNullOrWhiteSpace(xml)) return;
			using (StringReader stringReader = new StringReader(xml))
				{

				var xmlReader = XmlReader.Create(stringReader);
				// Skips the declaration and other non-element nodes until the first element,
				// stopping at end of file.
				while (xmlReader.NodeType != XmlNodeType.Element || xmlReader.LocalName.ToLower() == "xml")
					{
					if (xmlReader.EOF) break;
					xmlReader.Read();
					}

				this.FromXml(xmlReader);
				}
			}


		public override void FromXml(XmlReader reader)
			{

			XmlNameHelper curentClassNameHelper = new XmlNameHelper(typeof(NhComment));

			string localName, value;
			localName = value = String.Empty;
			// Same walk as the other entity readers: stop at a non-element or empty root, then
			// read the children until the matching end tag.
			if (reader.NodeType != XmlNodeType.Element) return;
			if (reader.IsEmptyElement) return;

			//Sonderbehandlung: In seltenen Fallen liegt aber "Comment>5ec92de9-ba40-49b1-8e9c-667e1b075d51</Comment" vor, einfach alles nur in einer Zeile
			string thisClassLocalName = reader.LocalName;

			localName = reader.LocalName;
			string propertyName = String.Empty;

			Type propertyType = null;

			try
				{
				reader.Read();

				//skip whitespaces
				while (reader.NodeType == XmlNodeType.Whitespace) reader.Read();
				//Fall "<LocalName>...</LocalName>"
				if (reader.HasValue)
					{
					// An element holding only text is taken as a bare key, and the entity is
					// flagged so its remaining data is fetched elsewhere.
					MustLoadFromDatabase = true;
					this.CurrentUuid = Guid.Parse(reader.ReadContentAsString());
					return;
					}
				//Fall "<LocalName>\n<x>..</x>\n...</LocalName>"
				while (!reader.EOF)
					{

					// Tags accepted by `NhCommentNames.Ignore` fall through and are stepped over
					// at the bottom of the loop.
					if (reader.NodeType == XmlNodeType.Element && !NhBusinessEntitiesXmlNames.NhCommentNames.Ignore(reader.LocalName))
						{
						// A self-closing child leaves its property unchanged, which is also how an
						// empty `Comment` element is handled.
						if (reader.IsEmptyElement)
							{
							reader.Read();
							continue;
							}
						localName = reader.LocalName;
						if (curentClassNameHelper.IsProperty("ChangeDate", localName))
							{
							propertyName = "ChangeDate";
							propertyType = typeof(DateTime);
							value=reader.ReadElementContentAsString();
							// Whitespace gives null, and any other text must parse under the
							// invariant culture or the read fails as an invalid cast.
							this.ChangeDate = !String.IsNullOrWhiteSpace(value) ? (DateTime?)DateTime.Parse(value, CultureInfo.InvariantCulture) : default(DateTime?);
							// `DateTime.Parse` turns a value ending in "Z" into local time.
							// Converting back restores the UTC value written by `ToXml`'s
							// round-trip format.
							if (value.EndsWith("Z", StringComparison.OrdinalIgnoreCase))
								if (this.ChangeDate.HasValue)
									this.ChangeDate = this.ChangeDate.Value.ToUniversalTime();
							continue;
							}
						if (curentClassNameHelper.IsProperty("ChangeUser", localName))
							{
							propertyName = "ChangeUser";
							propertyType = typeof(Guid);
							value=reader.ReadElementContentAsString();
							// Blank text clears the user to null, unlike `ChangeUserString`, which
							// ignores blank input.
							this.ChangeUser = !String.IsNullOrWhiteSpace(value) ? (Guid?)Guid.Parse(value) : default(Guid?);
							continue;
							}
						if (curentClassNameHelper.IsProperty("Comment", localName))
							{
							propertyName = "Comment";
							propertyType = typeof(String);
							value=reader.ReadElementContentAsString();
							this.Comment = value;
							continue;
							}
						if (curentClassNameHelper.IsProperty("CreateDate", localName))
							{
							propertyName = "CreateDate";
							propertyType = typeof(DateTime);
							value=reader.ReadElementContentAsString();
							this.CreateDate = !String.IsNullOrWhiteSpace(value) ? (DateTime?)DateTime.Parse(value, CultureInfo.InvariantCulture) : default(DateTime?);
							if (value.EndsWith("Z", StringComparison.OrdinalIgnoreCase))
								if (this.CreateDate.HasValue)
									this.CreateDate = this.CreateDate.Value.ToUniversalTime();
							continue;
							}
						if (curentClassNameHelper.IsProperty("CreateUser", localName))
							{
							propertyName = "CreateUser";
							propertyType = typeof(Guid);
							value=reader.ReadElementContentAsString();
							this.CreateUser = !String.IsNullOrWhiteSpace(value) ? (Guid?)Guid.Parse(value) : default(Guid?);
							continue;
							}
						if (curentClassNameHelper.IsProperty("CurrentUuid", localName))
							{
							propertyName = "CurrentUuid";
							propertyType = typeof(Guid);
							value = reader.ReadElementContentAsString();
							// The key is mandatory when present, so a malformed Guid aborts the
							// read.
							this.CurrentUuid = Guid.Parse(value);
							continue;
							}

						// An unknown tag stops the whole read instead of being skipped.
						throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, this.GetType(), thisClassLocalName, localName);
						}
					else if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == thisClassLocalName)
						{
						//Wenn das Nodeende mit gleichen Namen wie TagLocalName erreicht wird --> eins hoch
						return;
						}

					// Raised inside the `try`, so it leaves this method wrapped as an
					// `InvalidCast` reader exception.
					if (reader.EOF) throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhComment reached.");
					reader.Read();
					}
				}
			catch (Exception ex)
				{
				if(ex is NhXmlReaderException)
					throw;
				// Carries the tag, raw text, property name and type last recorded before the
				// failure, to pinpoint the bad element.
				throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, this.GetType(), thisClassLocalName, localName, value, ex, propertyName, propertyType);
				}
			}


		public override string ToXml()
			{
			XmlNameHelper curentClassNameHelper = new XmlNameHelper(typeof(NhComment));
			string xmlClassName = curentClassNameHelper.GetXmlClassname();

			if (String.IsNullOrWhiteSpace(xmlClassName))
				throw new NhXmlReaderException(this.GetType(), xmlClassName);

			StringBuilder sb = new StringBuilder();
			using (XmlWriter writer = XmlWriter.Create(sb, null))
				{
				// Produces a full document with a declaration and a root element named by the
				// class's XML name, wrapping the members.
				writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
				writer.WriteStartElement(curentClassNameHelper.GetXmlClassname());
				this.ToXml(writer, null);
				writer.WriteEndElement();
				writer.WriteEndDocument();
				}
			string xmlToReturn = sb.ToString();
			// A blank result is reported as null instead of an empty string.
			if (String.IsNullOrWhiteSpace(xmlToReturn)) return null;
			return xmlToReturn;
			}

		/// <param name="writer"></param>
		public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
			{
			if (nameHelper == null) nameHelper = new XmlNameHelper(typeof(NhComment));

			//Simple members
			if (this.ChangeDate.HasValue)
				{
				writer.WriteStartElement(@"ChangeDate");
				// The "O" format keeps the `DateTime` kind, so a UTC value ends in "Z" and is
				// restored to UTC when read back.
				writer.WriteValue(this.ChangeDate.Value.ToString("O", CultureInfo.InvariantCulture));
				writer.WriteEndElement();
				}

			if (this.ChangeUser.HasValue)
				{
				writer.WriteStartElement(@"ChangeUser");
				writer.WriteValue(this.ChangeUser.Value.ToString());
				writer.WriteEndElement();
				}

			// `Comment` is written even without a value, while the dates and users are omitted
			// when unset.
			writer.WriteStartElement(@"Comment");
			writer.WriteValue(this.Comment);
			writer.WriteEndElement();

			if (this.CreateDate.HasValue)
				{
				writer.WriteStartElement(@"CreateDate");
				writer.WriteValue(this.CreateDate.Value.ToString("O", CultureInfo.InvariantCulture));
				writer.WriteEndElement();
				}

			if (this.CreateUser.HasValue)
				{
				writer.WriteStartElement(@"CreateUser");
				writer.WriteValue(this.CreateUser.Value.ToString());
				writer.WriteEndElement();
				}

			// The key is always written, so every serialized comment can be identified on reading.
			writer.WriteStartElement(@"CurrentUuid");
			writer.WriteValue(this.CurrentUuid.ToString());
			writer.WriteEndElement();
			}
		#endregion
		}
	}
