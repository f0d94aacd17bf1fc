using System;
using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.Attributes;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base
{
    /// <summary>
    /// Helper class for xml serializing and deserializing to decide
    /// </summary>
    public class XmlNameHelper
    {
        /// <summary>
        /// Attribute lookups for each property name are cached here after the first query and
        /// reused for the lifetime of the helper. Each entry holds lists of accepted XML names,
        /// each paired with a type.
        /// </summary>
        private readonly Dictionary<string, List<Tuple<List<string>, Type>>> mappings;
        private readonly Dictionary<string, List<string>> groupMappings;
        private readonly Type classType;
        private List<string> classnames;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="type"></param>
        public XmlNameHelper(Type type)
        {
            this.mappings = new Dictionary<string, List<Tuple<List<string>, Type>>>();
            this.groupMappings = new Dictionary<string, List<string>>();
            this.classnames = new List<string>();
            this.classType = type;
        }

        /// <summary>
        /// Checks wether the given xmName is in the PropertyNameNode of the given propertyName
        /// </summary>
        /// <param name="currentPropertyName"></param>
        /// <param name="xmlName"></param>
        /// <exception cref="NhXmlReaderException"></exception>
        public bool IsProperty(string currentPropertyName, string xmlName)
        {
            // The first query for a property reads its XmlName attributes through reflection;
            // later queries use the cache.
            if (!this.mappings.ContainsKey(currentPropertyName))
            {
                List<Tuple<List<string>, Type>> names = XmlNameAttribute.GetPropertyNameLists(this.classType, currentPropertyName);
                this.mappings.Add(currentPropertyName, names);
            }

            foreach (var mapping in this.mappings[currentPropertyName])
            {
                foreach (string xName in mapping.Item1)
                {
                    // The comparison ignores case and uses the current culture's ToLower, so
                    // results can depend on culture for letters such as 'I'.
                    if (xName.ToLower() == xmlName.ToLower())
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Checks wether the given xmlName is one of the xml class names of the type
        /// </summary>
        /// <param name="xmlName"></param>
        /// <exception cref="NhXmlReaderException"></exception>
        public bool IsClassname(string xmlName)
        {
            // An empty list is taken to mean "not loaded yet", so a type with no class names is
            // looked up again on every call.
            if (this.classnames.Count == 0)
            {
                // This overload compares class names exactly, with case significant, unlike the
                // property lookups.
                this.classnames = XmlNameAttribute.GetClassNameList(this.classType);
            }

            return this.classnames.Contains(xmlName);
        }

        /// <summary>
        /// Checks wether the given xmName is in the PropertyNameNode of the given propertyName
        /// </summary>
        /// <param name="type"></param>
        /// <param name="propertyName"></param>
        /// <param name="xmlName"></param>
        /// <exception cref="NhXmlReaderException"></exception>
        public bool IsProperty(Type type, string propertyName, string xmlName)
        {
            // The type argument is not used; lookups always go against the type given to the
            // constructor.
            if (!this.mappings.ContainsKey(propertyName))
            {
                List<Tuple<List<string>, Type>> names = XmlNameAttribute.GetPropertyNameLists(this.classType, propertyName);
                this.mappings.Add(propertyName, names);
            }

            foreach (var mapping in this.mappings[propertyName])
            {
                foreach (string xName in mapping.Item1)
                {
                    if (xName.ToLower() == xmlName.ToLower())
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Checks wether the given xmName is in the GroupNameNode of the given propertyName
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="xmlName"></param>
        /// <exception cref="NhXmlReaderException"></exception>
        public bool IsPropertyGroup(string propertyName, string xmlName)
        {
            if (!this.groupMappings.ContainsKey(propertyName))
            {
                List<string> names = XmlGroupNameAttribute.GetPropertyNameLists(this.classType, propertyName);
                this.groupMappings.Add(propertyName, names);
            }

            foreach (string mapping in this.groupMappings[propertyName])
            {
                if (mapping.ToLower() == xmlName.ToLower())
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Checks wether the given xmlName, without the "syn:" prefix, is one of the xml class names of the type
        /// </summary>
        /// <param name="type"></param>
        /// <param name="xmlName"></param>
        /// <exception cref="NhXmlReaderException"></exception>
        public bool IsClassname(Type type, string xmlName)
        {
            // Only the literal "syn:" prefix is removed; other namespace prefixes stay in the name
            // and will not match.
            xmlName = xmlName.Replace("syn:", string.Empty);

            //only build up the classNameList 1 time
            if (this.classnames.Count == 0)
            {
                this.classnames = XmlNameAttribute.GetClassNameList(this.classType);
            }

            return this.classnames.Contains(xmlName);
        }

        /// <summary>
        /// Returns the PropertyName for the given xmlName and propertyName or string.Empty otherwise
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="xmlName"></param>
        public string GetPropertyName(string propertyName, string xmlName)
        {
            xmlName = xmlName.Replace("syn:", string.Empty);

            if (!this.mappings.ContainsKey(propertyName))
            {
                List<Tuple<List<string>, Type>> names = XmlNameAttribute.GetPropertyNameLists(this.classType, propertyName);
                this.mappings.Add(propertyName, names);
            }

            foreach (var mapping in this.mappings[propertyName])
            {
                foreach (string xName in mapping.Item1)
                {
                    if (xName.ToLower() == xmlName.ToLower())
                    {
                        // The first name in the matching list is the canonical name, so any alias
                        // maps back to it. For example, with names {"Address","Addr"}, "addr"
                        // returns "Address".
                        return mapping.Item1[0];
                    }
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Returns the enum member associated with the given xml name
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="propertyName"></param>
        /// <param name="xmlName"></param>
        /// <exception cref="Exception"></exception>
        [System.CLSCompliant(false)]
        public T GetEnumMember<T>(string propertyName, string xmlName) where T : struct, IConvertible
        {
            xmlName = xmlName.Replace("syn:", string.Empty);
            // The canonical name found for the property is then looked up among the enum's XmlName
            // attributes.
            string assocValue = this.GetPropertyName(propertyName, xmlName);
            if (!string.IsNullOrWhiteSpace(assocValue))
            {
                return GetEnumMember<T>(assocValue);
            }

            throw new Exception(string.Format("Item in enum {0} with XmlEnumAttribute {1} not found", typeof(T).Name, xmlName));
        }

        /// <summary>
        /// Returns the enum member associated with the given xml name
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="xmlName"></param>
        /// <exception cref="Exception"></exception>
        [System.CLSCompliant(false)]
        public T GetEnumMember<T>(string xmlName) where T : struct, IConvertible
        {
            xmlName = xmlName.Replace("syn:", string.Empty);

            // Every enum member and every name in its XmlName attributes is checked, ignoring
            // case. The first match in declaration order wins, so the same name on two members
            // resolves to the earlier one.
            foreach (object e in Enum.GetValues(typeof(T)))
            {
                if (e is T)
                {
                    T enumMember = (T)e;
                    object[] attribs = enumMember.GetType().GetField(enumMember.ToString()).GetCustomAttributes(typeof(XmlNameAttribute), false);

                    if (attribs.Length > 0)
                    {
                        for (int i = 0; i < attribs.Length; i++)
                        {
                            List<string> names = ((XmlNameAttribute)attribs[i]).Names;
                            if (names != null)
                            {
                                foreach (string nName in names)
                                {
                                    if (nName.ToLower() == xmlName.ToLower())
                                    {
                                        return enumMember;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // A name that matches no member throws instead of returning default(T).
            throw new Exception(string.Format("Item in enum {0} with XmlEnumAttribute {1} not found", typeof(T).Name, xmlName));
        }

        /// <summary>
        /// Returns the assigned XmlName of the given enum-member
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="enumName"></param>
        /// <exception cref="Exception"></exception>
        [System.CLSCompliant(false)]
        public string GetEnumXmlName<T>(string enumName) where T : struct, IConvertible
        {
            foreach (object e in Enum.GetValues(typeof(T)))
            {
                // The member is matched by its exact, case-sensitive C# name, and only its first
                // XmlName attribute is used.
                if (e is T && e.ToString().Equals(enumName))
                {
                    object[] attribs = e.GetType().GetField(e.ToString()).GetCustomAttributes(typeof(XmlNameAttribute), false);
                    List<string> names = attribs.Length > 0 ? ((XmlNameAttribute)attribs[0]).Names : null;

                    if (names != null && names.Count > 0)
                        return names[0];
                    // A member without any XmlName leaves the loop and reaches the throw below.
                    break;
                }
            }

            throw new Exception(string.Format("XmlNameAttribute for enummember {0} in enum {1} not found", enumName, typeof(T).Name));
        }

        /// <summary>
        /// Returns the XmlClassname 
        /// </summary>
        /// <exception cref="Exception"></exception>
        public string GetXmlClassname()
        {
            //only build up the classNameList 1 time
            if (this.classnames.Count == 0)
            {
                this.classnames = XmlNameAttribute.GetClassNameList(this.classType);
            }

            if (this.classnames.Count == 0)
            {
                return string.Empty;
            }

            // The first class name is the one used when writing, so its order in the attributes
            // decides the root tag.
            return this.classnames[0];
        }

        /// <summary>
        /// Return the associated value of an Xml Element
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="type"></param>
        /// <param name="enumName"></param>
        public string GetXmlPropertyName(string propertyName, Type type = null, string enumName = null)
        {
            if (enumName == null)
            {
                // When no enumName is given, the property name itself is looked up among the XML
                // names. That lookup ignores case.
                enumName = propertyName;
            }

            if (!this.mappings.ContainsKey(propertyName))
            {
                List<Tuple<List<string>, Type>> names = XmlNameAttribute.GetPropertyNameLists(this.classType, propertyName);
                this.mappings.Add(propertyName, names);
            }

            foreach (var mapping in this.mappings[propertyName])
            {
                foreach (string xName in mapping.Item1)
                {
                    if (xName.ToLower().Equals(enumName.ToLower()))
                    {
                        return mapping.Item1[0];
                    }
                }
            }

            throw new Exception(string.Format("XmlNameAttribute for property {0} in type {1} not found", propertyName, this.classType != null ? this.classType.Name : string.Empty));
        }

        /// <summary>
        /// Return the associated values of an Xml Element
        /// </summary>
        /// <param name="propertyName"></param>
        public Dictionary<string, Type> GetXmlNamesAndTypes(string propertyName)
        {
            // Duplicate canonical names make Dictionary.Add throw ArgumentException. Mappings with
            // no names are left out.
            Dictionary<string, Type> result = new Dictionary<string, Type>();
            foreach (var mapping
                in XmlNameAttribute.GetPropertyNameLists(this.classType, propertyName))
            {
                if (mapping.Item1.Count > 0)
                {
                    result.Add(mapping.Item1[0], mapping.Item2);
                }
            }

            return result;
        }

        /// <summary>
        /// Return the associated class type of an Xml Element
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="enumObj"></param>
        public Type GetItemTypeByXmlName(string propertyName, Enum enumObj)
        {
            object[] attrib = enumObj.GetType().GetField(enumObj.ToString()).GetCustomAttributes(typeof(XmlNameAttribute), false);

            // Only the enum member's first XmlName is used; a member without one gives null.
            string xmlName = attrib.Length > 0 ? ((XmlNameAttribute)attrib[0]).Names.Count > 0 ? ((XmlNameAttribute)attrib[0]).Names[0] : null : null;

            if (string.IsNullOrEmpty(xmlName))
            {
                return null;
            }

            foreach (var mapping in XmlNameAttribute.GetPropertyNameLists(this.classType, propertyName))
            {
                foreach (string xName in mapping.Item1)
                {
                    if (xName.ToLower().Equals(xmlName.ToLower()))
                    {
                        return mapping.Item2;
                    }
                }
            }

            return null;
        }
    }
}
