// ***********************************************************************
// Project          : LibVisual.Wpf
// File             : EnumContentsCollection.cs
// ***********************************************************************
namespace ElsaFen.LibVisual.Wpf.BusinessEntities
{
    using System;
    using System.Collections.ObjectModel;

    /// <summary>
    /// Every value of an enumeration as <see cref="EnumContent" />, in declaration order.
    /// </summary>
    public class EnumContentsCollection : ObservableCollection<EnumContent>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EnumContentsCollection" /> class.
        /// </summary>
        /// <param name="anyValue">Any value of the enumeration; it gives the type.</param>
        public EnumContentsCollection(Enum anyValue)
        {
            foreach (Enum value in Enum.GetValues(anyValue.GetType()))
            {
                this.Add(new EnumContent(value));
            }
        }
    }
}
