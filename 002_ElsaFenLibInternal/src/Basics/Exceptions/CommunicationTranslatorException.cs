/*
 * An exception type with no members of its own, offering the usual parameterless, message and
 * message-plus-inner-exception constructors, each passing straight to Exception.
 */
using System;

namespace ElsaFen.LibInternal.Basics.Exceptions
{
    [Serializable]
    public class CommunicationTranslatorException : Exception
    {
        public CommunicationTranslatorException()
        {
        }

        public CommunicationTranslatorException(string message)
            : base(message)
        {
        }

        public CommunicationTranslatorException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
