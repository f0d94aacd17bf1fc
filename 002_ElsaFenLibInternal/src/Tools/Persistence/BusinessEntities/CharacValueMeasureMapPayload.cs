namespace ElsaFen.LibInternal.Tools.Persistence.BusinessEntities
{
    #region Using Directives

    using System;
    using System.Runtime.InteropServices;

    #endregion

    /// <summary>
    /// 
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct CharacValueMeasureMapPayload
    {
        /// <summary>
        /// 
        /// </summary>
        public Guid CharacteristicValueDataField;

        /// <summary>
        /// 
        /// </summary>
        public Guid MeasurementDataField;
    }
}
