/*
 * Extension methods over the unit definitions. They pick localized display names by the current
 * culture's two-letter language code, test whether a unit belongs to a unit type with a fixed
 * GUID, and find a profile by its type. They also find which integration of a unit type leads to a
 * given target type. The integration helpers resolve each integration's target unit through
 * UnitConverter.Instance and compare unit types by reference, so their results depend on the
 * singleton's loaded maps.
 */
#region Using Directives

using System;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.LibInternal.Tools.UnitConverter.Helpers.Definitions;

#endregion

namespace ElsaFen.LibInternal.Tools.UnitConverter
{
    public static class UnitConverterExtensions
    {
        /// <summary>
        /// Compares each locale's Country with the current culture's two-letter language code; the
        /// last match wins, and without a match DisplayName is kept.
        /// </summary>
        public static string LocalizedDisplayName(this UnitType value)
        {
            string result = value.DisplayName;

            if (value.Locales != null)
            {
                foreach (Locale locale in value.Locales)
                {
                    if (locale.Country == ResourceHelperBase.Culture.TwoLetterISOLanguageName)
                    {
                        result = locale.DisplayName;
                    }
                }
            }

            return result;
        }
        public static bool IsDateTime(this Unit value)
        {
            // True only when the loaded maps place the unit in the unit type with this fixed GUID.
            Guid id = new Guid("9473AE9D-8776-498F-8FA8-3D67FE27D772");
            return CheckForUnitType(value, id);
        }
        public static bool IsTemperature(this Unit value)
        {
            // Same check as IsDateTime, against this fixed GUID instead.
            Guid id = new Guid("9967883D-6985-4F96-9CFD-21DD06E0A101");
            return CheckForUnitType(value, id);
        }
        #region Methods

        /// <summary>
        ///     Get the name of the formula in the units xml-file, that combines to two units of the given
        ///     UnitTypes to a result.
        /// </summary>
        public static string GetIntegratedUnitFormula(this UnitType unitType, UnitType value)
        {
            string result = null;

            if (unitType != null && value != null && unitType.Integrations != null &&
                unitType.Integrations.Count > 0)
            {
                foreach (Integrate item in unitType.Integrations)
                {
                    Unit temp = UnitConverter.Instance.GetUnitByGuid(item.IntegratedUnit);
                    UnitType tempUnitType = UnitConverter.Instance.GetUnitType(temp);
                    if (ReferenceEquals(value, tempUnitType))
                    {
                        result = item.Formula;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// First profile whose ProfileType matches; null when there is none or unitType is null.
        /// </summary>
        public static Profile GetProfileByType(this UnitType unitType, UnitProfile unitProfile)
        {
            Profile result = null;

            if (unitType != null)
            {
                foreach (Profile profile in unitType.Profiles)
                {
                    if (profile.ProfileType == unitProfile)
                    {
                        result = profile;
                        break;
                    }
                }
            }

            return result;
        }

        /// <summary>
        ///     Get the unit that combines to two units of the given
        ///     UnitTypes to a result.
        /// </summary>
        public static Unit GetIntegratedUnit(this UnitType unitType, UnitType value)
        {
            Unit result = null;

            if (unitType != null && value != null && unitType.Integrations != null &&
                unitType.Integrations.Count > 0)
            {
                foreach (Integrate item in unitType.Integrations)
                {
                    Unit tempUnit = UnitConverter.Instance.GetUnitByGuid(item.IntegratedUnit);
                    UnitType tempUnitType = UnitConverter.Instance.GetUnitType(tempUnit);
                    if (ReferenceEquals(value, tempUnitType))
                    {
                        result = tempUnit;
                    }
                }
            }

            return result;
        }

        /// <summary>
        ///     Checks, if the given UnitType combines with the give UnitType to a result.
        /// </summary>
        public static bool ContainsIntegratedUnit(this UnitType unitType, UnitType value)
        {
            bool result = unitType != null && value != null && unitType.Integrations != null &&
                          unitType.Integrations.Count > 0;

            if (result)
            {
                foreach (Integrate item in unitType.Integrations)
                {
                    Unit tempUnit = UnitConverter.Instance.GetUnitByGuid(item.IntegratedUnit);
                    UnitType tempUnitType = UnitConverter.Instance.GetUnitType(tempUnit);
                    result = ReferenceEquals(value, tempUnitType);
                    if (result)
                    {
                        break;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Same rule as for unit types: the last locale matching the culture's language code wins,
        /// and otherwise DisplayName is kept.
        /// </summary>
        public static string LocalizedDisplayName(this Unit value)
        {
            string result = value.DisplayName;

            if (value.Locales != null)
            {
                foreach (Locale locale in value.Locales)
                {
                    if (locale.Country == ResourceHelperBase.Culture.TwoLetterISOLanguageName)
                    {
                        result = locale.DisplayName;
                    }
                }
            }

            return result;
        }

        #endregion
        #region Private Methods

        /// <summary>
        /// A null unit, or one missing from the converter's maps, gives false.
        /// </summary>
        private static bool CheckForUnitType(Unit value, Guid idToCheckFor)
        {
            bool result = value != null;

            if (result)
            {
                UnitType unitType = UnitConverter.Instance.GetUnitType(value);
                result = unitType != null && unitType.GUID.Equals(idToCheckFor);
            }

            return result;
        }

        #endregion
    }
}
