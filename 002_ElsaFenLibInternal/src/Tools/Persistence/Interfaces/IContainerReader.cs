#pragma warning disable 0618
namespace ElsaFen.LibInternal.Tools.Persistence.Interfaces
{
    /// <summary>
    /// 
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public interface IContainerReader<out T> where T : class 
    {
        /// <summary>
        /// Reads the file.
        /// </summary>
        /// <param name="filename">Name of the file.</param>
        /// <returns></returns>
        T ReadFromFile(string filename);

        /// <summary>
        /// Reads from file.
        /// To be able to allow throwing exception changes to other reader interfaces has to be done.
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="allowThrowException"></param>
        /// <returns></returns>
        T ReadFromFile(string filename, bool allowThrowException);
    }
}
#pragma warning restore 0618
