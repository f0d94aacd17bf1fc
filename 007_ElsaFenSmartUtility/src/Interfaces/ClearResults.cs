/*
 * Parameterless callback signature; the send-firmware model uses one to clear check results.
 */
namespace ElsaFen.SmartUtility.Interfaces
{
    public delegate void ClearResults();
}
