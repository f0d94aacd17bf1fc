namespace ElsaFen.LibInternal.Basics.Interfaces
{
    /// <summary>
    /// A Handler wich is called when a check is done
    /// </summary>
    public delegate void CheckForUpdatesDone();

    /// <summary>
    /// A Helper wich will check firmware updates
    /// </summary>
    public interface ICheckForUpdateHelper
    {
        /// <summary>
        /// Checks for updates.
        /// </summary>
        /// <param name="automatic">if set to <c>true</c> [automatic].</param>
        void CheckForUpdates(bool automatic);
    }
}
