/*
 * Reads a list of containers of type T from an XML stream. The base rewinds the stream and
 * supplies an empty list. The reader then skips to the root element and builds one T for each
 * non-empty child element whose name XmlNameHelper accepts for T, letting each item parse itself
 * through FromXml. Reading stops at the root's end tag, and errors surface as
 * NhXmlReaderException.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using ElsaFen.LibInternal.Tools.Persistence.Interfaces;
using IContainer = ElsaFen.LibInternal.Tools.Persistence.Interfaces.IContainer;

namespace ElsaFen.LibInternal.Tools.Persistence.Helpers.Readers
{
    public class ListContainerReader<T> : ContainerReaderBase<List<T>> where T : class, IContainer, new()
    {
        #region Public Methods And Operators
        protected override List<T> ReadFromStream(Stream stream)
        {
            List<T> containerList = base.ReadFromStream(stream);
            XmlReader xmlReader = XmlReader.Create(stream);
            var nameHelper = new XmlNameHelper(typeof(T));
            // Skips everything up to the first element, passing over any element named xml in any
            // letter case; if no element is found, or the root is empty, the list comes back
            // empty.
            while ((xmlReader.NodeType != XmlNodeType.Element || xmlReader.LocalName.ToLower() == "xml") && !xmlReader.EOF)
            {
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && !xmlReader.IsEmptyElement)
            {
                string localName = xmlReader.LocalName;
                string empty = string.Empty;
                // The root element's name marks where the loop ends and is reported in exceptions,
                // while localName tracks the last child element seen.
                string localNameAtClsEnd = xmlReader.LocalName;
                try
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Whitespace)
                    {
                        xmlReader.Read();
                    }
                    while (!xmlReader.EOF)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element)
                        {
                            if (!xmlReader.IsEmptyElement)
                            {
                                localName = xmlReader.LocalName;
                                // A non-empty child that the helper does not accept for T aborts
                                // the whole read with TagNotFound; an accepted child becomes a new
                                // item that parses itself from the reader.
                                if (nameHelper.IsClassname(typeof(T), localName))
                                {
                                    var item = new T();
                                    item.FromXml(xmlReader);
                                    containerList.Add(item);
                                }
                                else
                                {
                                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(), localNameAtClsEnd, localName, "");
                                }
                            }
                            else
                            {
                                // Empty child elements carry nothing to parse and are stepped
                                // over.
                                xmlReader.Read();
                            }
                        }
                        else
                        {
                            // Reaching the root's end tag finishes the list; other end tags, text
                            // and comments are skipped one node at a time.
                            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == localNameAtClsEnd)
                            {
                                break;
                            }
                            if (xmlReader.EOF)
                            {
                                throw new Exception(string.Format("End of File in from xml method of {0} reached.", typeof(T).Name));
                            }
                            xmlReader.Read();
                        }
                    }
                }
                catch (Exception exception)
                {
                    // An NhXmlReaderException passes through unchanged; any other error is wrapped
                    // as InvalidCast, carrying the root name and the last child name.
                    if (exception is NhXmlReaderException)
                    {
                        throw;
                    }
                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(), localNameAtClsEnd, localName, empty, exception);
                }
            }
            return containerList;
        }

        #endregion
    }
}
