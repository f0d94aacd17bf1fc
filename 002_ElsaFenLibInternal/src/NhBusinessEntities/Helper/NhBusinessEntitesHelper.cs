namespace ElsaFen.LibInternal.NhBusinessEntities.Helper
{
    /// <summary>
    /// Constants shared by the business entities.
    /// </summary>
    public static class NhBusinessEntitesHelper
    {
        /// <summary>
        /// The XML namespace of the business entities.
        /// </summary>
        public const string NH_BUSINESSENTITIES_XML_NAMESPACE = "http://vendor.example/synergia/";
    }
}
