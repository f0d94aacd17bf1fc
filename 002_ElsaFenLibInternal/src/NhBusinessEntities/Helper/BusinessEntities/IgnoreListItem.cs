namespace ElsaFen.LibInternal.NhBusinessEntities.Helper.BusinessEntities
{
    using System;

    /// <summary>
    ///     stores a xml node for the used classes and their ignored properties
    /// </summary>
    [Serializable]
    internal class IgnoreListItem
    {
        /// <summary>
        /// This is compared with Type.Name, so it holds the short class name, not the full
        /// namespace name.
        /// </summary>
        public string ClassType { get; set; }
        /// <summary>
        /// A comma-separated list; the inherited names are appended to it when the list is loaded.
        /// </summary>
        public string IgnoreProperties { get; set; }
        public string IgnoreCaseSensitiveProperties { get; set; }
    }
}
