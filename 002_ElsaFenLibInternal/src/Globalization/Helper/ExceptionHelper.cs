/*
 * Turns a caught file-system exception into a user-facing text. GetIoExceptionMessage picks a
 * localized Strings template by exception type, and FileSystemExceptionToText fills that
 * template's numbered placeholders with the object name and the exception message. Callers may
 * pass a type-to-template dictionary to override templates or reuse them; without one, a fresh
 * dictionary is made for each call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Security;

namespace ElsaFen.LibInternal.Globalization.Helper
{
    /// <summary>
    /// Used for SimpleFileIO.
    /// </summary>
    public static class ExceptionHelper
    {
        public static string FileSystemExceptionToText(Exception exception, string fileSystemObjectName)
        {
            // Passing null makes the three-argument overload build a new dictionary, so this
            // overload looks the template up again on every call.
            return FileSystemExceptionToText(exception, fileSystemObjectName, null);
        }

        public static string FileSystemExceptionToText(
            Exception exception,
            string fileSystemObjectName,
            Dictionary<Type, string> exc2Key)
        {
            // A caller-supplied dictionary is written to: when the exception's exact runtime type
            // has no entry, its template is added and stays there for later calls that use the
            // same dictionary.
            exc2Key = exc2Key ?? new Dictionary<Type, string>();

            var key = exception.GetType();
            if (!exc2Key.ContainsKey(key))
            {
                exc2Key.Add(key, GetIoExceptionMessage(exception));
            }

            var text = exc2Key[key];
            // The highest placeholder index sets the argument count, so that {0} receives the object
            // name, {1} the exception message and higher indexes an empty string; "{0}: {1}" gives
            // two arguments.
            var numberOfArguments = 0;
            // Only plain {n} placeholders count, so a template such as "{0:N}" or one without
            // braces yields zero arguments and is returned unformatted. A digit run too large for
            // int makes int.Parse throw.
            foreach (Match match in Regex.Matches(text, @"\{([0-9]+)\}"))
            {
                numberOfArguments = Math.Max(numberOfArguments, int.Parse(match.Groups[1].Value) + 1);
            }
            var args = new object[numberOfArguments];
            for (var i = 0; i < numberOfArguments; i++)
            {
                if (i == 0)
                {
                    args[i] = fileSystemObjectName ?? string.Empty;
                }
                else if (i == 1)
                {
                    args[i] = exception.Message;
                }
                else
                {
                    args[i] = string.Empty;
                }
            }
            if (numberOfArguments > 0)
            {
                text = string.Format(text, args);
            }

            return text;
        }

        internal static string GetIoExceptionMessage(Exception exception)
        {
            string sMessage;
            // The `is` checks also match subclasses, so the first matching branch wins.
            // NotSupportedException and any type not listed share the unspecific I/O text.
            if (exception is DirectoryNotFoundException)
            {
                sMessage = Strings.ErrorDirectoryNotFound;
            }
            else if (exception is FileNotFoundException)
            {
                sMessage = Strings.ErrorFileNotFound;
            }
            else if (exception is NotSupportedException)
            {
                sMessage = Strings.ErrorUnspecificIoException;
            }
            else if (exception is PathTooLongException)
            {
                sMessage = Strings.DirectoryWithFilenameToLong;
            }
            else if (exception is SecurityException)
            {
                sMessage = Strings.ErrorSecurityException;
            }
            else if (exception is UnauthorizedAccessException)
            {
                sMessage = Strings.InsufficientAccessRights;
            }
            else
            {
                sMessage = Strings.ErrorUnspecificIoException;
            }

            return sMessage;
        }
    }
}
