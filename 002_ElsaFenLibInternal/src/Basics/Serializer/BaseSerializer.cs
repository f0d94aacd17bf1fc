using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;

namespace ElsaFen.LibInternal.Basics.Serializer
{
    /// <summary>
    /// Writes objects to files and reads them back: in the protobuf form (settings, options) or
    /// as XML.
    /// </summary>
    public static class BaseSerializer
    {
        #region Protobuf

        /// <summary>
        /// Writes an object in the protobuf form, replacing the file.
        /// </summary>
        /// <param name="fileName">The file.</param>
        /// <param name="value">The object.</param>
        /// <param name="logger">Logs the failure, if given.</param>
        /// <returns><c>true</c> when the file was written.</returns>
        public static bool SaveToProtoFile<T>(string fileName, T value, IMessageLogger logger = null)
        {
            try
            {
                using (var file = File.Create(fileName))
                {
                    ProtoBuf.Serializer.Serialize(file, value);
                }

                return true;
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ProtoBuf.ProtoException || e is InvalidOperationException)
            {
                logger?.LogEx($"Cannot write {fileName}", e, true);
                return false;
            }
        }

        /// <summary>
        /// Reads an object written in the protobuf form.
        /// </summary>
        public static T LoadFromProtoFile<T>(string fileName)
        {
            using (var file = File.OpenRead(fileName))
            {
                return ProtoBuf.Serializer.Deserialize<T>(file);
            }
        }

        #endregion

        #region XML

        /// <summary>
        /// Writes an object as indented UTF-8 XML, replacing the file.
        /// </summary>
        /// <param name="fileName">The file.</param>
        /// <param name="value">The object.</param>
        /// <param name="withSchemaNamespaces">Whether the root declares the xsi and xsd
        /// namespaces.</param>
        /// <returns><c>true</c> when the file was written.</returns>
        public static bool SaveToFile(string fileName, object value, bool withSchemaNamespaces)
        {
            var settings = new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false) };
            using (var writer = XmlWriter.Create(fileName, settings))
            {
                var serializer = new XmlSerializer(value.GetType());
                if (withSchemaNamespaces)
                {
                    serializer.Serialize(writer, value);
                }
                else
                {
                    var namespaces = new XmlSerializerNamespaces();
                    namespaces.Add(string.Empty, string.Empty);
                    serializer.Serialize(writer, value, namespaces);
                }
            }

            return true;
        }

        /// <summary>
        /// Reads an object written as XML.
        /// </summary>
        /// <param name="fileName">The file.</param>
        /// <param name="type">The type of the object.</param>
        /// <param name="replacements">Texts replaced in the file before it is read, e.g. a type
        /// name that the file holds by the one that is asked for.</param>
        public static object LoadFromFile(string fileName, Type type, Dictionary<string, string> replacements = null)
        {
            var content = File.ReadAllText(fileName);
            if (replacements != null)
            {
                content = replacements.Aggregate(content, (text, replacement) => text.Replace(replacement.Key, replacement.Value));
            }

            return DeSerializeFromString(content, type, null);
        }

        /// <summary>
        /// Reads an object from XML text.
        /// </summary>
        /// <param name="content">The XML text.</param>
        /// <param name="type">The type of the object; without a type the XML element itself is
        /// returned.</param>
        /// <param name="extraTypes">Further types that the XML may hold, or null.</param>
        public static object DeSerializeFromString(string content, Type type, Type[] extraTypes)
        {
            if (type == null)
            {
                return XElement.Parse(content);
            }

            var serializer = extraTypes == null ? new XmlSerializer(type) : new XmlSerializer(type, extraTypes);
            using (var reader = new StringReader(content))
            {
                return serializer.Deserialize(reader);
            }
        }

        /// <summary>
        /// Reads an object from XML text whose elements may stand in no namespace or in another one
        /// than the type's: each element is put into the namespace the serializer expects, the root
        /// into that of the type's XmlRoot (none without one), the others into the type's.
        /// </summary>
        public static object DeSerializeFromStringWithPatchingNamespace(string content, Type type)
        {
            var rootNamespace = type.GetCustomAttribute<XmlRootAttribute>()?.Namespace;
            var xmlNamespace = type.GetCustomAttribute<XmlTypeAttribute>()?.Namespace ?? rootNamespace;
            if (string.IsNullOrEmpty(xmlNamespace))
            {
                return DeSerializeFromString(content, type, null);
            }

            XNamespace target = xmlNamespace;
            var document = XDocument.Parse(content);
            foreach (var element in document.Root.DescendantsAndSelf())
            {
                element.Name = (element == document.Root ? (XNamespace)(rootNamespace ?? string.Empty) : target) + element.Name.LocalName;
                element.Attributes().Where(a => a.IsNamespaceDeclaration && a.Name.Namespace == XNamespace.None).Remove();
            }

            return DeSerializeFromString(document.ToString(), type, null);
        }

        #endregion
    }
}
