namespace ElsaFen.LibInternal.Tools.Persistence.BusinessEntities
{
    #region Using Directives

    using System;
    using System.Runtime.InteropServices;

    #endregion

    /// <summary>
    /// This structure contains the job information from the measurement stored within a container
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct JobDataTypePayload
    {
        /// <summary>
        /// uuid to identify container availability
        /// </summary>
        public Guid CurrentUuidField;
        /// <summary>
        /// measurement time stamp
        /// </summary>
        public long MeasurementTimeStampField;
        /// <summary>
        /// job uuid
        /// </summary>
        public Guid JobConfigField;
    }
}
