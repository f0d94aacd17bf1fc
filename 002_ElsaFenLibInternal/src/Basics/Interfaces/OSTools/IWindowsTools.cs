namespace ElsaFen.LibInternal.Basics.Interfaces.OSTools
{
    /// <summary>
    /// Windows process, hostname and mutex helpers.
    /// </summary>
    public interface IWindowsTools
    {
        /// <summary>
        /// Makes the window of the current process foreground window
        /// </summary>
        /// <returns>value indicating if process was found and shown successfully</returns>
        bool BringCurrentProcessToFront();

        /// <summary>
        /// Checks if the given hostname is valid, or not.
        /// https://blogs.msdn.microsoft.com/oldnewthing/20120412-00/?p=7873
        /// </summary>
        /// <param name="name">hostname to check</param>
        /// <returns>value indicating if the given hostname is valid, or not.</returns>
        bool IsValidHostName(string name);


        /// <summary>
        /// Checks that the given character of a hostname is valid.
        /// </summary>
        /// <param name="hostNameChar">character to check</param>
        /// <returns>value indicating if it is a valid character of a hostname</returns>
        bool IsValidHostnameChar(char hostNameChar);

       
        /// <summary>
        /// Try to release all mutexes that belongs to the progress
        /// </summary>
        void ReleaseApplicationMutexes();
        
        
        /// <summary>
        /// Testing if the named application is running and returns true or false, opposite every time
        /// it is called.
        /// </summary>
        /// <param name="mutexNames">The mutex names</param>
        /// <returns>
        /// A <see cref="System.Boolean"/>
        /// The first time it is called returns false, the second time it returns true, ...
        /// </returns>
        bool TestRunningAndAllocate(params string[] mutexNames);
    }
}
