namespace ElsaFen.SmartUtility.Interfaces.UseCases.Options
{
    /// <summary>
    /// Interface to inform Options Dialoge that a option is changed
    /// </summary>
    public interface IOptionPageChanged
    {
        /// <summary>
        /// Called when an option changes, so the options dialog can update itself.
        /// </summary>
        void Refresh();
    }
}
