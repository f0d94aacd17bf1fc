using System;

namespace ElsaFen.LibInternal.Basics.Attributes
{
    /// <summary>
    /// Text that stands for an enum member in file names.
    /// </summary>
    public class FilenameAttribute : Attribute
    {
        public FilenameAttribute(string value)
        {
            Filename = value;
        }

        public string Filename { get; }
    }
}
