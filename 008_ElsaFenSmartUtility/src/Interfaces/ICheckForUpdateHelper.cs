/*
 * Declares an update-check contract and a parameterless delegate for signalling completion.
 */
namespace ElsaFen.SmartUtility.Interfaces
{
    public delegate void CheckForUpdatesDone();

    public interface ICheckForUpdateHelper
    {
        void CheckForUpdates(bool automatic);
    }
}
