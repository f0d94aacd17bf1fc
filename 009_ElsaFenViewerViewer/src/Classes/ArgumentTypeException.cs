using System;

namespace ElsaFen.Viewer.Viewer.Classes
{
    /// <summary>
    /// An argument of a type the method does not handle.
    /// </summary>
    public class ArgumentTypeException : ArgumentException
    {
        public ArgumentTypeException(string paramName, Type expectedType, Type actualType)
            : base($"Expected an argument of type {expectedType?.Name}, got {actualType?.Name}.", paramName)
        {
            ExpectedType = expectedType;
            ActualType = actualType;
        }

        public Type ExpectedType { get; }

        public Type ActualType { get; }
    }
}
