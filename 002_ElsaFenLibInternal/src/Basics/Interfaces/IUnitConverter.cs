namespace ElsaFen.LibInternal.Basics.Interfaces
{
    using System;
    using System.Xml.Serialization;
    using ElsaFen.LibInternal.Tools.FormulaParser.Helpers;
    using ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Abstracts;
    using ElsaFen.LibInternal.Tools.UnitConverter;
    using ElsaFen.LibInternal.Tools.UnitConverter.Helpers.Definitions;

    /// <summary>
    /// Interface for Unit Converter Helper
    /// </summary>
    public interface IUnitConverter
    {
        /// <summary>
        /// Gets the units.
        /// </summary>
        [XmlIgnore]
        UnitDefinitions Units { get; }

        /// <summary>
        /// Gets or sets the unit profile options.
        /// </summary>
        UnitProfileOptions UnitProfileOptions { get; set; }

        /// <summary>
        /// Gets a value indicating whether [units loaded].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [units loaded]; otherwise, <c>false</c>.
        /// </value>
        bool UnitsLoaded { get; }

        /// <summary>
        /// Determines whether this instance can scale the specified unit1.
        /// </summary>
        /// <param name="unit1">The unit1.</param>
        /// <param name="unit2">The unit2.</param>
        /// <returns>Returns true if this instance can scale the specified unit1; otherwise false.</returns>
        bool CanScale(Unit unit1, Unit unit2);

        /// <summary>
        /// Gets the automatic scale unit.
        /// </summary>
        /// <param name="variables">The variables.</param>
        /// <param name="originalUnit">The original unit.</param>
        /// <param name="currentUnit">The current unit.</param>
        /// <param name="newUnitFound">if set to <c>true</c> [new unit found].</param>
        /// <returns>Returns the automatic scale unit.</returns>
        Unit GetAutoScaleUnit(Variables variables, Unit originalUnit, Unit currentUnit, out bool newUnitFound);

        /// <summary>
        /// Gets the display unit.
        /// </summary>
        /// <param name="unit">The unit.</param>
        /// <param name="displayUnit">The display unit.</param>
        /// <param name="autoScale">if set to <c>true</c> [automatic scale].</param>
        void GetDisplayUnit(Unit unit, out Unit displayUnit, out bool autoScale);

        /// <summary>
        /// Determines the default unit of group.
        /// </summary>
        /// <param name="group">The group.</param>
        /// <returns>Returns the default unit.</returns>
        Unit GetDefaultUnitOfGroup(Group group);

        /// <summary>
        /// Gets the integrated unit.
        /// </summary>
        /// <param name="unit">The unit.</param>
        /// <param name="count">The count.</param>
        /// <returns>Returns the integrated unit.</returns>
        Unit GetIntegratedUnit(Unit unit, int count);

        /// <summary>
        /// Gets the unit by guid.
        /// </summary>
        /// <param name="guid">The unique identifier.</param>
        /// <returns>Returns the unit to the associated guid.</returns>
        Unit GetUnitByGuid(Guid guid);

        /// <summary>
        /// Gets the unit by name.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns>Returns the unit to the associated name.</returns>
        Unit GetUnitByName(string name);

        /// <summary>
        /// Gets the unit by name.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="unitType">Type of the unit.</param>
        /// <returns>Returns the unit to the associated name.</returns>
        Unit GetUnitByName(string name, UnitType unitType);

        /// <summary>
        /// Determines the to the specified unit associated group.
        /// </summary>
        /// <param name="currentUnit">The current unit.</param>
        /// <returns>Returns the to the specified unit associated group.</returns>
        Group GetUnitGroup(Unit currentUnit);

        /// <summary>
        /// Determines the type of the unit.
        /// </summary>
        /// <param name="unit">The unit.</param>
        /// <returns>Returns the type of the unit. </returns>
        UnitType GetUnitType(Unit unit);

        /// <summary>
        /// Determines the type of the unit by GUID.
        /// </summary>
        /// <param name="guid">The unique identifier.</param>
        /// <returns>Returns the type of the unit by GUID.</returns>
        UnitType GetUnitTypeByGuid(Guid guid);

        /// <summary>
        /// Determines the type of the unit by name.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns>Returns the type of the unit by name.</returns>
        UnitType GetUnitTypeByName(string name);

        /// <summary>
        /// Integrates the specified variables.
        /// </summary>
        /// <param name="variables">The variables.</param>
        /// <param name="currentUnit">The current unit.</param>
        /// <param name="count">The count.</param>
        /// <returns>OperandBase.</returns>
        OperandBase Integrate(Variables variables, Unit currentUnit, int count);

        /// <summary>
        /// Maximums the integrations.
        /// </summary>
        /// <param name="unit">The unit.</param>
        /// <returns></returns>
        int MaxIntegrations(Unit unit);

        /// <summary>
        /// Scales the specified variables.
        /// </summary>
        /// <param name="variables">The variables.</param>
        /// <param name="unit1">The unit1.</param>
        /// <param name="unit2">The unit2.</param>
        /// <returns>OperandBase.</returns>
        OperandBase Scale(Variables variables, Unit unit1, Unit unit2);

        /// <summary>
        /// Loads ds all units from the given xml filename.
        /// </summary>
        /// <param name="filename">The filename including the folder.</param>
        /// <returns>Returns true when it was successfully otherwise false.</returns>
        bool LoadXml(string filename);

        /// <summary>
        /// Adds a user defined unit to the UnitConverter
        /// </summary>
        /// <param name="unitTypeName"></param>
        /// <param name="unitName"></param>
        /// <returns>Retursn the unit or null if it is not successfully</returns>
        Unit AddUserDefinedUnit(string unitTypeName, string unitName);

        /// <summary>
        /// Checks if the given unit is a turning frequency unit
        /// </summary>
        /// <param name="unitGuid"></param>
        /// <returns>True if the unit is a turning frequency, false otherwise.</returns>
        bool IsTurningFrequency(Guid unitGuid);
    }
}
