/*
 * Holds XML naming data for NhValidatorGroup: a single class name and six property entries,
 * assigned in the static constructor before first use.
 */
using System.Collections.Generic;

namespace ElsaFen.LibInternal.Basics.Attributes
{
    public static partial class NhBusinessEntitiesXmlNames
    {
    public static class NhValidatorGroupNames
    {
        static NhValidatorGroupNames()
        {
            ClassNames = new List<string>() { "NhValidatorGroup" };

            // No audit fields here (no CreateDate or ChangeUser). Each key, such as AverageValue
            // or UnitString, maps to a one-element list holding the same name.
            PropertyNames = new Dictionary<string, List<string>>() { { "AverageValue", new List<string>() { "AverageValue" } },{ "CurrentUuid", new List<string>() { "CurrentUuid" } },{ "UnitString", new List<string>() { "UnitString" } },{ "MeasurementData", new List<string>() { "MeasurementData" } },{ "Unit", new List<string>() { "Unit" } },{ "Validator", new List<string>() { "Validator" } } };
        }
        public static List<string> ClassNames
        {
            get;
            set;
        }

        public static Dictionary<string, List<string>> PropertyNames
        {
            get;
            set;
        }

        /// <summary>
        /// Returns false for every input.
        /// </summary>
        public static bool Ignore(string tagName)
        {
            return false;        
        }

    }
    }
}
