namespace ElsaFen.LibInternal.Tools.Persistence.Interfaces
{
    using System.IO;
    using System.Xml;

    /// <summary>
    /// IContainer Interface
    /// </summary>
    public interface IContainer
    {
        /// <summary>
        /// To XML
        /// </summary>
        /// <returns>container characteristics description as xml sting</returns>
        string ToXml();

        /// <summary>
        /// From XML, reads characteristics from xml stream.
        /// </summary>
        /// <param name="stream">xml stream of the container</param>
        void FromXml(Stream stream);

        /// <summary>
        /// From XML, reads characteristics from xml stream.
        /// </summary>
        /// <param name="reader">The xml reader</param>
        void FromXml(XmlReader reader);
    }
}
