using ElsaFen.LibInternal.NhBusinessEntities.Helper;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue
{
    /// <summary>
    /// Constants of the characteristic value details.
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// The XML namespace of the business entities.
        /// </summary>
        public const string XML_NAMESPACE = NhBusinessEntitesHelper.NH_BUSINESSENTITIES_XML_NAMESPACE;
    }
}
