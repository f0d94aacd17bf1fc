// ***********************************************************************
// Project          : LibVisual.Wpf
// File             : EnumContent.cs
// ***********************************************************************
namespace ElsaFen.LibVisual.Wpf.BusinessEntities
{
    using System;
    using ElsaFen.LibInternal.Globalization.ResourceHelper;

    /// <summary>
    /// One value of an enumeration offered in a selection, with its translated name.
    /// </summary>
    public class EnumContent
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EnumContent" /> class.
        /// </summary>
        /// <param name="enumKind">The value.</param>
        public EnumContent(Enum enumKind)
        {
            this.EnumKind = enumKind;
            this.Name = StringResourceHelper.GetResourceString(enumKind) ?? enumKind.ToString();
        }

        /// <summary>
        /// Gets the value.
        /// </summary>
        public object EnumKind { get; }

        /// <summary>
        /// Gets the translated name.
        /// </summary>
        public string Name { get; }

        /// <inheritdoc />
        public override string ToString()
        {
            return this.Name;
        }
    }
}
