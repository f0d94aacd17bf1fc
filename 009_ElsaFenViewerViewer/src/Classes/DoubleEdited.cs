/*
 * Bundles a double, a DateTime and an Accept flag as one result.
 */
using System;

namespace ElsaFen.Viewer.Viewer.Classes
{
    public class DoubleEdited
    {
        public bool Accept { get; set; }
        public double Value { get; set; }
        public DateTime DateTimeValue { get; set; }
    }
}
