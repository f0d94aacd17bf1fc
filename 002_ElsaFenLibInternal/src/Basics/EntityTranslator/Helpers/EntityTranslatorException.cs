using System;

namespace ElsaFen.LibInternal.Basics.EntityTranslator.Helpers
{
    /// <summary>
    /// Thrown when an entity cannot be translated, e.g. because no translator is registered for
    /// the pair of types.
    /// </summary>
    [Serializable]
    public class EntityTranslatorException : Exception
    {
        public EntityTranslatorException()
        {
        }

        public EntityTranslatorException(string message)
            : base(message)
        {
        }

        public EntityTranslatorException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
