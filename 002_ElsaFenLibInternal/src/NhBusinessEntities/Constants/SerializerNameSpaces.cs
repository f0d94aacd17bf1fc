namespace ElsaFen.LibInternal.NhBusinessEntities.Constants
{
    using System.Linq;
    using System.Xml.Serialization;

    /// <summary>
    ///     This class is used for central definition of the SerializerNamespaces of the communication classes saved in
    ///     ElsaFen.Backend.Communication.SmartProduct
    /// </summary>
    public static class SerializerNameSpaces
    {
        private static XmlSerializerNamespaces namespaces;

        /// <summary>
        ///     static initializer for XmlSerializerNamespaces
        /// </summary>
        public static XmlSerializerNamespaces SerializerNamespaces
        {
            get
            {
                // Built lazily and without locking, so two threads can each build an instance at
                // first access.
                if (namespaces == null)
                {
                    namespaces = new XmlSerializerNamespaces();

                    // The syn prefix is registered first, so it comes first in the header string.
                    namespaces.Add(StandardNameSpacePrefixSynergia, StandardNameSpaceSynergia);
                    namespaces.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");
                    namespaces.Add("xsd", "http://www.w3.org/2001/XMLSchema");
                }

                return namespaces;
            }
        }

        /// <summary>
        ///     Get the standard namespace prefix of synergia communication namespace.
        /// </summary>
        public static string StandardNameSpacePrefixSynergia => "syn";

        /// <summary>
        ///     Get the standard namespace of synergia communication namespace.
        /// </summary>
        public static string StandardNameSpaceSynergia => "http://vendor.example/synergia/";

        /// <summary>
        ///     Get the string of namespaces used for xml header.
        /// </summary>
        public static string GetNamespacesForXmlHeader()
        {
            // Gives a leading-space list, for example ' xmlns:syn="..." xmlns:xsi="..."
            // xmlns:xsd="..."', ready to put inside a root element tag.
            return SerializerNamespaces.ToArray()
                .Aggregate(string.Empty, (current, value) => current + new System.Text.StringBuilder().Append(" xmlns:")
                    .Append(value.Name)
                    .Append("=\"")
                    .Append(value.Namespace)
                    .Append("\"")
                    .ToString());
        }
    }
}
