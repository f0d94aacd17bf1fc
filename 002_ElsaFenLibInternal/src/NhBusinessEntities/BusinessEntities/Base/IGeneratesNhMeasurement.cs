/*
 * Gives entities a nullable MeasurementConfigGuid, which may be left null.
 */
using System;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base
{
    public interface IGeneratesNhMeasurement
    {
        Guid? MeasurementConfigGuid { get; set; }
    }
}
