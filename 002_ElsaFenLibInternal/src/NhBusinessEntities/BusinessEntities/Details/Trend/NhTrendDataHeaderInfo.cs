namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Trend
{
    #region Using Directives

    using System;
    using System.Xml;
    using System.Xml.Serialization;

    using ElsaFen.LibInternal.Basics.Attributes;
    using ElsaFen.LibInternal.Basics.Enumerations;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
    using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;

    #endregion

    /// <summary>
    /// This is the internal representation of the data header that is sent to / received from the agent as well as to /
    /// from client applications.
    ///
    /// Do not change this to support the binary layout!! It is the api used by clients and the agent to exchange
    /// trend data and we want different layouts to be handled only by the API module.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://services.example/synergia/")]
    [XmlName("TrendDataHeaderInfo")]
    public partial class NhTrendDataHeaderInfo : NhBaseEntity, IEquatable<NhTrendDataHeaderInfo>, IDisposable
    {
        #region Fields

        /// <summary>
        /// Only records that Dispose ran; this type holds no unmanaged or disposable resources of
        /// its own.
        /// </summary>
        private bool disposed;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the version of the trend data in binary format.
        ///
        /// The version must be increased whenever the format is changed in an incompatible way.
        /// </summary>
        [XmlElement]
        [CLSCompliant(false)]
        [XmlName("BinaryHeaderVersion")]
        public ushort BinaryHeaderVersion
        { get; set; }

        /// <summary>
        /// Gets or sets the length of the binary header.
        /// </summary>
        [XmlElement]
        [CLSCompliant(false)]
        [XmlName("HeaderSize")]
        public ushort HeaderSize
        { get; set; }

        /// <summary>
        /// Gets or sets the UUID of the characteristic value trend configuration.
        /// </summary>
        [XmlElement]
        [XmlName("CharacteristicValueConfigUuid")]
        public Guid CharacteristicValueConfigUuid
        { get; set; }

        /// <summary>
        /// Gets or sets the UUID of the trend value itself.
        /// </summary>
        [XmlElement]
        [XmlName("TrendUuid")]
        public Guid TrendUuid
        { get; set; }

        /// <summary>
        /// Gets or sets the UUID of the trends unit.
        /// </summary>
        [XmlElement]
        [XmlName("UnitUuid")]
        public Guid UnitUuid
        { get; set; }

        /// <summary>
        /// Gets or sets the human readable unit of the measuring in this trend values sample.
        /// </summary>
        [XmlElement]
        [XmlName("UnitString")]
        public string UnitString
        { get; set; }

        /// <summary>
        /// Gets or sets the number of samples contained in this trend value.
        /// </summary>
        [XmlElement]
        [XmlName("SampleCount")]
        public int SampleCount
        { get; set; }

        /// <summary>
        /// Gets or sets the length of the data array in byte if transmitted uncompressed.
        /// </summary>
        [XmlElement]
        [XmlName("DataArrayByteCount")]
        public int DataArrayByteCount
        { get; set; }

        /// <summary>
        /// Gets or sets the compression used for the data array.
        /// </summary>
        [XmlElement]
        [XmlName("Compression")]
        public Compression Compression
        { get; set; }

        #endregion

        #region Equals method

        /// <inheritdoc/>
        public bool Equals(NhTrendDataHeaderInfo other)
        {
            // Comparing against null goes through reference equality here, since no equality
            // operator is declared on this type.
            if (other == null)
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // All nine properties take part, so equality and GetHashCode must be changed together
            // when a property is added. UnitString uses ordinal string equality, so two headers
            // differing only in the unit's case are not equal.
            return other.BinaryHeaderVersion == BinaryHeaderVersion &&
                   other.HeaderSize == HeaderSize &&
                   other.CharacteristicValueConfigUuid == CharacteristicValueConfigUuid &&
                   other.TrendUuid == TrendUuid &&
                   other.UnitUuid == UnitUuid &&
                   other.UnitString == UnitString &&
                   other.SampleCount == SampleCount &&
                   other.DataArrayByteCount == DataArrayByteCount &&
                   other.Compression == Compression;
        }

        /// <inheritdoc/>
        public override bool Equals(object obj)
        {
            // A non-null object of another type becomes null through the "as" cast below and so
            // compares unequal.
            if (obj == null)
            {
                return false;
            }
            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            return this.Equals(obj as NhTrendDataHeaderInfo);
        }

        #endregion

        #region GetHashCode method

        /// <inheritdoc/>
        public override int GetHashCode()
        {
            // Each step multiplies the running hash by 397 and XORs in the next field, in the same
            // order as Equals. Arithmetic is unchecked by default, so overflow wraps rather than
            // throws. A null UnitString contributes 0, matching Equals treating two null units as
            // equal.
            return (((((((((((((((BinaryHeaderVersion.GetHashCode() * 397)
                ^ HeaderSize.GetHashCode()) * 397)
                ^ CharacteristicValueConfigUuid.GetHashCode()) * 397)
                ^ TrendUuid.GetHashCode()) * 397)
                ^ UnitUuid.GetHashCode()) * 397)
                ^ (UnitString == null ? 0 : UnitString.GetHashCode())) * 397)
                ^ SampleCount.GetHashCode()) * 397)
                ^ DataArrayByteCount.GetHashCode()) * 397)
                ^ Compression.GetHashCode();
        }

        #endregion

        #region Dispose method

        /// <inheritdoc/>
        public void Dispose()
        {
            Dispose(true);
            // No finalizer is declared, so suppressing finalization has no effect beyond the
            // standard dispose pattern.
            GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposing)
        {
            // Repeated calls are harmless; only the first one changes the flag.
            if (!this.disposed)
            {
                this.disposed = true;
            }
        }

        #endregion
    }
}
