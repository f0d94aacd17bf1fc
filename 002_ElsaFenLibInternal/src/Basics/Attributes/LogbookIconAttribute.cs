using System;
using ElsaFen.LibInternal.Basics.Enumerations;

namespace ElsaFen.LibInternal.Basics.Attributes
{
    /// <summary>
    /// Icon shown for a logbook entry of this kind.
    /// </summary>
    public class LogbookIconAttribute : Attribute
    {
        public LogbookIconAttribute(LogbookIcon value)
        {
            Icon = value;
        }

        public LogbookIcon Icon { get; }
    }
}
