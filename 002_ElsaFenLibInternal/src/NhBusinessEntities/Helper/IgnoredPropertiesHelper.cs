namespace ElsaFen.LibInternal.NhBusinessEntities.Helper
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Xml.Linq;
    using BusinessEntities;

    /// <summary>
    ///     this class provides helper functions in order to get the
    ///     property names to ignore in the mapping
    ///     it loads the xml file form the resource, reads all the lines and
    ///     return only the content of the nodes ClassName
    /// </summary>
    [Serializable]
    public class IgnoredPropertiesHelper
    {
        #region Public Functions

        /// <summary>
        ///     this function gets the properties by the given type
        /// </summary>
        /// <param name="classType">type of the class where the properties belongs to </param>
        /// <returns>a list of properties to ignore in the mapping</returns>
        public List<string> GetIgnoredPropertiesByType(Type classType)
        {
            // Matching is on the short type name only, so two classes with the same name in
            // different namespaces share one entry.
            var result = new List<string>();
            // The embedded XML is read again on every call; nothing is cached. A null list means
            // the resource was not found, and an empty list is returned then.
            var tmpList = LoadClassList();
            if (tmpList != null && tmpList.Any(c => c.ClassType.Equals(classType.Name)))
            {
                // Several ClassName entries for the same type are all merged, and each list is
                // split on commas.
                foreach (var p in tmpList.Where(c => c.ClassType.Equals(classType.Name)).ToList()
                    .Where(ignoreListItem => ignoreListItem.IgnoreProperties.Length > 0).Select(ignoreListItem => ignoreListItem.IgnoreProperties.Split(Convert.ToChar(","))))
                {
                    foreach (var param in p)
                    {
                        // Blank fragments, such as those left by trailing or doubled commas, are
                        // dropped. For example, " a,,b ," gives ["a","b"].
                        if (string.IsNullOrEmpty(param) == false && string.Empty.Equals(param.Trim()) == false)
                        {
                            // Line breaks inside a name are removed after trimming. Duplicates are
                            // kept.
                            result.Add(param.Trim().Replace("\n", string.Empty));
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        ///     this function gets the case sensitive properties by the given type
        /// </summary>
        /// <param name="classType">type of the class where the properties belongs to </param>
        /// <returns>a list of properties to ignore in the mapping</returns>
        public List<string> GetIgnoreCaseSensitivePropertiesByType(Type classType)
        {
            var result = new List<string>();
            var tmpList = LoadClassList();
            if (tmpList != null && tmpList.Any(c => c.ClassType.Equals(classType.Name)))
            {
                // This is the same parsing as the ignored list, but the inherited properties are
                // never appended to this list.
                foreach (var p in tmpList.Where(c => c.ClassType.Equals(classType.Name)).ToList()
                    .Where(ignoreListItem => ignoreListItem.IgnoreCaseSensitiveProperties.Length > 0).Select(ignoreListItem => ignoreListItem.IgnoreCaseSensitiveProperties.Split(Convert.ToChar(","))))
                {
                    foreach (var param in p)
                    {
                        if (string.IsNullOrEmpty(param) == false && string.Empty.Equals(param.Trim()) == false)
                        {
                            result.Add(param.Trim().Replace("\n", string.Empty));
                        }
                    }
                }
            }

            return result;
        }

        #endregion

        #region Private Functions

        /// <summary>
        ///     gets the list of IgnoreListItem entries from the embedded xml
        /// </summary>
        /// <returns>list of IgnoreListItem</returns>
        private List<IgnoreListItem> LoadClassList()
        {
            // Only the first InheritedProperties node that has an IgnoreProperties child is used;
            // any later ones are ignored.
            InheritedItem inheritedItem = null;
            using (var stream = Assembly.GetExecutingAssembly()
                .GetManifestResourceStream("ElsaFen.LibInternal.NhBusinessEntities.Helper.IgnoredProperties.xml"))
            {
                if (stream != null)
                {
                    inheritedItem = XDocument.Load(System.Xml.XmlReader.Create(stream)).Descendants("InheritedProperties").Select(e => new
                            { e, IgnoreItem = e.Element("IgnoreProperties"), })
                        .Where(a => a.IgnoreItem != null).Select(a => new InheritedItem
                        {
                            IgnoreProperties = a.IgnoreItem?.Value ?? string.Empty,
                        }).ToList().FirstOrDefault();
                }
            }

            // The stream is opened a second time because the first using block has already
            // disposed the first stream.
            using (var stream = Assembly.GetExecutingAssembly()
                .GetManifestResourceStream("ElsaFen.LibInternal.NhBusinessEntities.Helper.IgnoredProperties.xml"))
            {
                if (stream != null)
                {
                    var result = XDocument.Load(System.Xml.XmlReader.Create(stream)).Descendants("ClassName").Select(e =>
                    {
                        var classType = e.Element("ClassType");
                        var ignoreProperties = e.Element("IgnoreProperties");
                        var ignoreCaseSensitiveProperties = e.Element("IgnoreCaseSensitiveProperties");
                        // Entries without a ClassType or IgnoreProperties are turned into null,
                        // and OfType then drops them. A missing IgnoreCaseSensitiveProperties
                        // becomes an empty string.
                        return classType != null && ignoreProperties != null ? new IgnoreListItem
                        {
                            ClassType = classType.Value,
                            IgnoreProperties = ignoreProperties.Value,
                            IgnoreCaseSensitiveProperties = ignoreCaseSensitiveProperties?.Value ?? string.Empty,
                        } : null;
                    }).OfType<IgnoreListItem>().ToList();
                    if (inheritedItem != null)
                    {
                        foreach (var node in result)
                        {
                            // The inherited names are appended to every class. With class "a,b"
                            // and inherited "x", the result is "a,b,x".
                            node.IgnoreProperties = node.IgnoreProperties + "," + inheritedItem.IgnoreProperties;
                        }
                    }

                    return result;
                }
            }

            // Returns null when the resource is missing; callers check for null.
            return null;
        }

        #endregion
    }
}
