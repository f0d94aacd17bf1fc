/*
 * Callback signature that hands a single IUiResult to whatever collects results.
 */
using ElsaFen.LibInternal.Tools.Report.Interfaces;

namespace ElsaFen.SmartUtility.Interfaces
{
    public delegate void AddResult(IUiResult result);
}
