using System;
using System.Collections.Generic;

namespace ElsaFen.LibInternal.Basics.Enumerations.Viewer
{
    #region Using
    #endregion

    /// <summary>
    /// Attribute for machine classes.
    /// </summary>
    public class MachineAttribute : Attribute
    {
        /// <summary>
        /// Gets the classes.
        /// </summary>
        /// <value>
        /// The classes.
        /// </value>
        public List<MachineClass> Classes { get; } = new List<MachineClass>();

        /// <summary>
        /// Initializes a new instance of the <see cref="MachineAttribute"/> class.
        /// </summary>
        /// <param name="classes">The classes.</param>
        public MachineAttribute(params MachineClass[] classes)
        {
            // The order of the attribute arguments is kept, so GetClasses returns the classes in
            // the order they were declared on the enum member.
            Classes.AddRange(classes);
        }

        /// <summary>
        /// Gets the classes.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        public static List<MachineClass> GetClasses(Enum value)
        {
            // Get the proper enum
            var attributes = value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(MachineAttribute), false);

            // Only the first MachineAttribute is used; inherited attributes are not searched
            // because the lookup passes false.
            if (attributes.Length > 0)
            {
                // A member without the attribute gets a new empty list, never null, so callers may
                // iterate the result directly.
                return (attributes[0] as MachineAttribute)?.Classes;
            }

            // If there is no attribute found return an empty list.
            return new List<MachineClass>();
        }
    }
}
