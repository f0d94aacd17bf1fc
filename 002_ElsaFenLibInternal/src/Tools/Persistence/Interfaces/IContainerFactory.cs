#pragma warning disable 0618

namespace ElsaFen.LibInternal.Tools.Persistence.Interfaces
{
    using Tools.FirmwareContainer;

    /// <summary>
    /// 
    /// </summary>
    [System.CLSCompliant(false)]
    public interface IContainerFactory
    {
        /// <summary>
        /// Gets the update container.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        /// <returns></returns>
        IUpdateContainer GetUpdateContainer(string fileName);

        /// <summary>
        /// Creates the sd2 container.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        /// <returns></returns>
        ISd2Container CreateSd2Container(string fileName);

        /// <summary>
        /// Creates the measurements container.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        /// <returns></returns>
        IMeasurementsContainer CreateMeasurementsContainer(string fileName);
    }
}
#pragma warning restore 0618
