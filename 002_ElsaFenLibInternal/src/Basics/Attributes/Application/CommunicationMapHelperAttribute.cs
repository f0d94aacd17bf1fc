using System;

namespace ElsaFen.LibInternal.Basics.Attributes.Application
{
    /// <summary>
    /// Marks a translator that maps helper types of the device communication.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class CommunicationMapHelperAttribute : Attribute
    {
    }
}
