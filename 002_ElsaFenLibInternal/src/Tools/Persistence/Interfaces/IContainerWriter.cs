#pragma warning disable 0618
namespace ElsaFen.LibInternal.Tools.Persistence.Interfaces
{
    using Basics.Communication;
    using Basics.Enumerations;

    /// <summary>
    /// 
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public interface IContainerWriter<in T> where T : class 
    {
        /// <summary>
        /// Gets or sets the communication type.
        /// </summary>
        /// <value>The communication type.</value>
        CommunicationType CommunicationType { get; set; }

        /// <summary>
        /// Writes the container.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="fileName">Name of the file.</param>
        /// <param name="serialNumber">The serial number.</param>
        /// <param name="errorEventArgs">The error information for this operation</param>
        /// <param name="writeCompressed"></param>
        /// <returns></returns>
        string WriteContainer(T data, string fileName, string serialNumber, CommunicationFinishedEventArgs errorEventArgs, bool writeCompressed = true);

        /// <summary>
        /// Writes the container.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="fileFullName">Full path of the file.</param>
        /// <param name="errorEventArgs">the error information for this operation</param>
        /// <param name="writeCompressed"></param>
        /// <returns></returns>
        string WriteContainer(T data, string fileFullName, CommunicationFinishedEventArgs errorEventArgs, bool writeCompressed = true);
    }
}
#pragma warning restore 0618
