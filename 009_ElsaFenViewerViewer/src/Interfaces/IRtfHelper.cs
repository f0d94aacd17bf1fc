/*
 * Builds a document string from calculated cursor values per signal, optionally using Z values.
 */
using ElsaFen.Viewer.Viewer.Cursors;
using ElsaFen.Viewer.Viewer.SignalContainers;
using System.Collections.Generic;

namespace ElsaFen.Viewer.Viewer.Interfaces
{
  public interface IRtfHelper
  {
    string FillDocument(Dictionary<IBaseData, ValuesList> calculatedValues, bool useZValues);
  }
}
