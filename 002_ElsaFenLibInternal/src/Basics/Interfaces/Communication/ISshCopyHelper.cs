/*
 * Helper contract for SSH copying. It names temporary reboot and version files under a settable
 * script path and logs info and exceptions through a passed IMessageLogger. It removes temporaries
 * and copies one file to a remote address with credentials and a progress callback, returning a
 * bool.
 */
using System;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;

namespace ElsaFen.LibInternal.Basics.Interfaces.Communication
{
    public interface ISshCopyHelper
    {
        #region -----Public Properties-----

        string TempScriptPath { get; set; }

        #endregion

        #region -----Public Methods-----

        string TempRebootScriptFileName();

        string TempVersionFileName();

        void WriteInfo(IMessageLogger messageLogger, string message, LoggerLevels level = LoggerLevels.Info);

        string WriteException(IMessageLogger exceptionLogger, object caller, Exception exception);

        void RemoveTemp(bool dirCreated);

        bool CopyFile(string adress, string userName, string password, string sourceFile, string destinationFile, IMessageLogger messageLogger, DataProgressDelegate onDataProgress);


        #endregion
    }
}
