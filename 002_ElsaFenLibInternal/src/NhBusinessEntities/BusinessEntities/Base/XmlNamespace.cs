using ElsaFen.LibInternal.NhBusinessEntities.Helper;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base
{
    /// <summary>
    /// The XML namespace of the business entities.
    /// </summary>
    public static class XmlNamespace
    {
        public const string Namespace = NhBusinessEntitesHelper.NH_BUSINESSENTITIES_XML_NAMESPACE;
    }
}
