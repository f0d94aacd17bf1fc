using System;

namespace ElsaFen.LibInternal.Basics.EntityTranslator.Helpers
{
    /// <summary>
    /// Marks a class as an entity mapper translator.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class EntityMapperTranslatorAttribute : Attribute
    {
    }
}
