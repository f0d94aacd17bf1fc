using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;

namespace ElsaFen.LibInternal.Basics.Interfaces.Communication
{
    #region -----Public Interfaces-----

    #region -----ISshCopyFactory-----

    #region -----Description-----

    /// <summary>
    /// Factory for SshCopy classes.
    /// </summary>

    #endregion

    #region -----Public Interface-----

    public interface ISshCopyFactory
    {
        #region -----Public Methods-----

        /// <summary>
        /// Initialize the creator for later constructs.
        /// </summary>
        /// <param name="adress"> The adress.</param>
        /// <param name="fileName"> Filename of the file.</param>
        /// <param name="manager"> The manager.</param>
        void Init(string adress, string fileName, IMessageLogger manager);

        /// <summary>
        /// Gets a SSH copy firmware.
        /// </summary>
        /// <param name="containerType"> Type of the container.</param>
        /// <returns>
        /// The SSH copy firmware.
        /// </returns>
        ISshCopyFirmware GetSshCopyFirmware(ContainerType containerType);

        #endregion
    }

    #endregion

    #endregion

    #region -----ISshCopyFirmware-----
    #region -----Description-----
    #endregion

    /// <summary>
    /// One firmware copy job made by ISshCopyFactory for a container type; it must be disposed
    /// after use.
    /// </summary>
    public interface ISshCopyFirmware : System.IDisposable
    {
        #region -----Public Events-----

        /// <summary>
        /// Executes the custom event about to be pre copy action.
        /// </summary>
        event System.EventHandler OnBeforePreCopy;

        /// <summary>
        /// Executes the custom event about to be post copy action.
        /// </summary>
        event System.EventHandler OnAfterPostCopy;

        #endregion

        #region -----Public Properties-----

        /// <summary>
        /// A callback delegate.
        /// </summary>
        DataProgressDelegate OnDataProgress { get; set; }

        #endregion

        #region -----Public Methods-----

        /// <summary>
        /// Updates the given md5Hash.
        /// </summary>
        /// <param name="md5Hash">The md5 hash.</param>
        /// <returns></returns>
        bool Update(string md5Hash);

        #endregion
    }

    #endregion

    #endregion
}
