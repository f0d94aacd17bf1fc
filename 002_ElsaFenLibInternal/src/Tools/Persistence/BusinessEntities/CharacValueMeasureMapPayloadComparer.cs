/*
 * Orders payloads by comparing their MeasurementDataField values through that field's own
 * CompareTo.
 */
using System.Collections.Generic;

namespace ElsaFen.LibInternal.Tools.Persistence.BusinessEntities
{
  public class CharacValueMeasureMapPayloadComparer : IComparer<CharacValueMeasureMapPayload>
  {
    public int Compare(CharacValueMeasureMapPayload x, CharacValueMeasureMapPayload y)
    {
      return x.MeasurementDataField.CompareTo(y.MeasurementDataField);
    }
  }
}
