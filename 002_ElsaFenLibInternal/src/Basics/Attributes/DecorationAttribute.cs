using System;

namespace ElsaFen.LibInternal.Basics.Attributes
{
    /// <summary>
    /// Font style with which an enum member is shown.
    /// </summary>
    public class DecorationAttribute : Attribute
    {
        public DecorationAttribute(System.Drawing.FontStyle value)
        {
            FontStyle = value;
        }

        public System.Drawing.FontStyle FontStyle { get; }
    }
}
