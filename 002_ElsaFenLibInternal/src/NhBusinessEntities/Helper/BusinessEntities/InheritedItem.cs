namespace ElsaFen.LibInternal.NhBusinessEntities.Helper.BusinessEntities
{
    using System;

    /// <summary>
    ///     stores the xml node of the properties ignored for all classes
    /// </summary>
    [Serializable]
    internal class InheritedItem
    {
        /// <summary>
        /// A comma-separated list that is appended to the ignored list of every class.
        /// </summary>
        public string IgnoreProperties { get; set; }
    }
}
