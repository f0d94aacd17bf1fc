using System;

namespace ElsaFen.LibInternal.Basics.Attributes
{
    /// <summary>
    /// Category an enum member is grouped under.
    /// </summary>
    public class CategoryAttribute : Attribute
    {
        public CategoryAttribute(string value)
        {
            Category = value;
        }

        public string Category { get; }
    }
}
