/*
 * Exception that the translators throw when a mapping fails. They pass the original error as the
 * inner exception so that its cause is kept.
 */
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators {
    [Serializable]
    public class CommunicationTranslatorException : Exception {
        public CommunicationTranslatorException() : base() {
        }

        public CommunicationTranslatorException(String message) : base(message) {
        }

        public CommunicationTranslatorException(String message, Exception innerException) : base(message, innerException) {
        }
    }
}
