/*
 * Exception raised when a translation formula cannot be parsed; its three constructors pass the
 * message and inner exception straight to Exception.
 */
using System;

namespace ElsaFen.LibInternal.Tools.ConfigurationTools.Exceptions
{
    [Serializable]
    public class TranslationChangerFormulaException : Exception
    {
        public TranslationChangerFormulaException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        public TranslationChangerFormulaException(string message)
            : base(message)
        {
        }

        public TranslationChangerFormulaException()
        {
        }
    }
}
