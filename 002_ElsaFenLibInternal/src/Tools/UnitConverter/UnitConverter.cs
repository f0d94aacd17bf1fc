/*
 * Loads unit definitions from an XML file once, into a static singleton, and converts values
 * between units by running formula strings through a formula parser. A value goes to SI with the
 * source unit's ToSI formula and then to the target unit with the target's FromSI formula. The
 * Units setter rebuilds five lookup dictionaries, all keyed by unit GUID, name or alias, and every
 * lookup method reads those dictionaries. Display preferences come from a per-process settings
 * file in the application data folder. If that file is absent or unreadable, they are built from
 * each unit type's ISO profile, and the finalizer writes them back. The static constructor must
 * set the settings path before it creates the instance, because the instance's LoadXml reads that
 * path.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics;
using ElsaFen.LibInternal.Basics.Constants;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.FileTools;
using ElsaFen.LibInternal.Basics.Interfaces;
using ElsaFen.LibInternal.Tools.FormulaParser;
using ElsaFen.LibInternal.Tools.FormulaParser.Helpers;
using ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Abstracts;
using ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Operands;
using ElsaFen.LibInternal.Tools.UnitConverter.Helpers.Definitions;

#endregion

namespace ElsaFen.LibInternal.Tools.UnitConverter
{
    /// <summary>
    /// Callers reach the single instance through Instance, since the constructor is private.
    /// </summary>
    public sealed class UnitConverter : IUnitConverter
    {
        #region Constants & Fields

        /// <summary>
        /// Variable name that holds the value being converted in ToSI and FromSI formulas; a
        /// formula that is just "$v" leaves the value unchanged.
        /// </summary>
        public const string ArgumentName = "$v";

        /// <summary>
        /// Name of the turning-frequency variable; callers put it into Variables for integration
        /// formulas that use it.
        /// </summary>
        public const string TurningFrequencyName = "$tf";

        private const string SubFolder = "Condition Monitoring";

        // string for formula parser to get progressive part of integrate formula
        private const string SubstToSi = "[ToSI]";

        /// <summary>
        /// Resolved once in the static constructor, falling back to the application data folder and
        /// then the temporary folder.
        /// </summary>
        private static readonly string AppData;

        /// <summary>
        /// For a process named "Tool.vshost" this becomes "Tool-unitsettings.xml" inside the
        /// SubFolder; LoadXml reads it and the finalizer writes it.
        /// </summary>
        private static readonly string FullFileName;

        /// <summary>
        /// Keyed by the GUID of each unit, not of the group, so each unit finds the group that
        /// contains it.
        /// </summary>
        private Dictionary<Guid, Group> guidGroupMap;

        private Dictionary<Guid, Unit> guidUnitMap;

        /// <summary>
        /// Also keyed by unit GUID, mapping each unit to its containing unit type.
        /// </summary>
        private Dictionary<Guid, UnitType> guidUnitTypeMap;

        /// <summary>
        /// Keyed by DisplayName; when names repeat, the first unit met keeps the entry.
        /// </summary>
        private Dictionary<string, Unit> nameUnitMap;

        /// <summary>
        /// Holds each '|'-separated alias of a unit; the first unit met keeps a repeated alias.
        /// </summary>
        private Dictionary<string, Unit> aliasUnitMap;

        /// <summary>
        /// Assigned only through the Units setter, so the maps are rebuilt whenever the definitions
        /// are replaced.
        /// </summary>
        private UnitDefinitions units;

        /// <summary>
        /// Shared by Scale and Integrate on this instance.
        /// </summary>
        private readonly FormulaParser.FormulaParser formulaParser = new FormulaParser.FormulaParser();
        #endregion

        #region Ctors & Dtors

        static UnitConverter()
        {
            // Outside Windows there is no APPDATA variable; the user's application data folder
            // (or the temporary folder) stands in for it.
            AppData = Environment.GetEnvironmentVariable("APPDATA");
            if (string.IsNullOrEmpty(AppData))
            {
                AppData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            }

            if (string.IsNullOrEmpty(AppData))
            {
                AppData = Path.GetTempPath();
            }
            // The settings file lies in the SubFolder of the application data folder.
            FullFileName = Path.Combine(AppData, SubFolder,
                           Process.GetCurrentProcess().ProcessName.Replace(".vshost", string.Empty) + "-unitsettings.xml");

            // Created last because the constructor's LoadXml reads FullFileName, which must
            // already hold its value.
            Instance = new UnitConverter();
        }

        private UnitConverter()
        {
            // Unit definitions come from a file beside the assembly; if it is missing, UnitsLoaded
            // stays false and the lookup maps stay empty, so every lookup gives the unknown unit.
            this.UnitsLoaded = this.LoadXml(Path.Combine(FilesAndFolders.AssemblyDirectoryS, "Tools", "SmartSensorUnits", "SmartSensorUnits.xml"));
            // When the definitions file is missing or fails to deserialize, units is still null.
            // An empty definition set is assigned through the setter so that the maps exist and
            // lookups find them empty rather than null.
            if (this.units == null)
            {
                this.Units = new UnitDefinitions { UnitTypes = new List<UnitType>() };
            }
        }

        /// <summary>
        /// Writes the current display preferences to the settings file when the instance is
        /// finalized; any failure is swallowed.
        /// </summary>
        ~UnitConverter()
        {
            // Without unit definitions there are no settings to keep.
            if (!this.UnitsLoaded || this.UnitProfileOptions == null)
            {
                return;
            }

            try
            {
                // The folder is created first because FileMode.Create in SaveToStream does not
                // create missing directories.
                if (!Directory.Exists(Path.Combine(AppData, SubFolder)))
                {
                    Directory.CreateDirectory(Path.Combine(AppData, SubFolder));
                }

                this.SaveToStream(FullFileName);
            }
            catch (Exception)
            {
                // no custom settings
            }
        }

        #endregion

        #region Properties

        /// <summary>
        ///     Singleton Property 
        /// </summary>
        public static IUnitConverter Instance { get; }

        /// <summary>
        /// The unknown unit when the definitions do not hold it: no scaling, shown as "?".
        /// </summary>
        private static readonly Unit UnknownStandIn = new Unit
        {
            GUID = Guid.Parse(DefaultUnits.UnknownUnit),
            DisplayName = "?",
            ToSI = ArgumentName,
            FromSI = ArgumentName,
        };

        /// <summary>
        /// Set by LoadXml, either from the settings file or by CreateCustomProfile; GetDisplayUnit
        /// reads it, and the finalizer saves whatever it holds.
        /// </summary>
        public UnitProfileOptions UnitProfileOptions { get; set; }

        /// <summary>
        /// Definitions come from their own XML file, so this property stays out of XML
        /// serialization.
        /// </summary>
        [XmlIgnore]
        public UnitDefinitions Units
        {
            get => this.units;
            // Every assignment rebuilds all maps. Changing UnitTypes in place does not touch the
            // maps, so AddUserDefinedUnit updates both.
            private set
            {
                this.units = value;
                this.CreateUnitMap();
            }
        }

        /// <summary>
        /// True only after the last LoadXml call deserialized the definitions.
        /// </summary>
        public bool UnitsLoaded { get; private set; }

        #endregion

        #region Public Methods

        /// <summary>
        /// Builds a new unit type holding one group with one unit. The unit's ToSI and FromSI are
        /// both "$v", so it is its own SI unit and converts 1:1. The type has no profiles or
        /// integrations, so GetDisplayUnit returns the unit itself and MaxIntegrations gives 0.
        /// </summary>
        public Unit AddUserDefinedUnit(string unitTypeName, string unitName)
        {
            // Create new Unit
            Unit unit = new Unit
            {
                ApplyToData = false, DisplayName = unitName, FromSI = ArgumentName, GUID = Guid.NewGuid(),
                Locales = new List<Locale>(), ToSI = ArgumentName
            };

            // Create new Group
            Group group = new Group
            {
                DefaultUnit = unit.GUID, GUID = Guid.NewGuid(), LiveViewDisable = false, NoYAxis = false,
                Origin = Origin.Uni, Units = new List<Unit> { unit }
            };

            // Create new unit type
            UnitType unitType = new UnitType
            {
                DisplayName = unitTypeName, Groups = new List<Group> { group }, GUID = Guid.NewGuid(),
                Integrations = new List<Integrate>(), Locales = new List<Locale>(), Profiles = new List<Profile>(),
                SIUnit = unit.GUID, UserEditable = false
            };

            // add new unit type to unit definitions
            this.Units.UnitTypes.Add(unitType);

            // add the unit to the private maps
            if (!this.guidUnitMap.ContainsKey(unit.GUID))
            {
                this.guidUnitMap.Add(unit.GUID, unit);
            }

            // The group and unit type maps are keyed by the unit's GUID, as in CreateUnitMap.
            if (!this.guidGroupMap.ContainsKey(unit.GUID))
            {
                this.guidGroupMap.Add(unit.GUID, group);
            }

            if (!this.guidUnitTypeMap.ContainsKey(unit.GUID))
            {
                this.guidUnitTypeMap.Add(unit.GUID, unitType);
            }

            // If another unit already has this name, GetUnitByName(unitName) keeps returning that
            // older unit.
            if (!this.nameUnitMap.ContainsKey(unitName))
            {
                this.nameUnitMap.Add(unitName, unit);
            }

            if (unit.Alias != null)
            {
                foreach (string alias in unit.Alias.Split('|'))
                {
                    if (!this.aliasUnitMap.ContainsKey(alias))
                    {
                        this.aliasUnitMap.Add(alias, unit);
                    }
                }
            }

            return unit;
        }

        /// <summary>
        /// 	Returns true if fromUnit and toUnit are both resolving to the same unittype
        /// </summary>
        public bool CanScale(Unit unit1, Unit unit2)
        {
            // Two units can be scaled when the maps resolve both of them to the same unit type; a
            // null argument gives false.
            bool result = false;
            if (unit1 != null && unit2 != null)
            {
                UnitType unitType1 = this.GetUnitType(unit1);
                UnitType unitType2 = this.GetUnitType(unit2);
                result = Equals(unitType1, unitType2);
            }

            return result;
        }

        /// <summary>
        /// Picks, from currentUnit's group, the unit in which the value (given in originalUnit) has
        /// the smallest non-negative base-10 logarithm, that is, the smallest magnitude still at
        /// least 1. Example: 1500 in a group whose units scale by ×1, ×0.001 and ×1000 gives 1500,
        /// 1.5 and 1500000, with logs of about 3.18, 0.18 and 6.18, so the ×0.001 unit wins.
        /// newUnitFound tells whether any unit passed the test.
        /// </summary>
        public Unit GetAutoScaleUnit(Variables variables, Unit originalUnit, Unit currentUnit, out bool newUnitFound)
        {
            Unit resultUnit = currentUnit;
            newUnitFound = false;

            // Without a numeric $v or an original unit, currentUnit is returned unchanged.
            if (variables != null &&
                originalUnit != null &&
                variables.ContainsKey(ArgumentName) &&
                variables[ArgumentName] is NumericOperand)
            {
                // get unit group
                Group group = this.GetUnitGroup(currentUnit);

                if (group != null)
                {
                    // take default unit of group as backup (for zero-value)
                    resultUnit = this.GetDefaultUnitOfGroup(group);

                    if (((NumericOperand)variables[ArgumentName]).Value != 0.0)
                    {
                        double currentLength = double.MaxValue;

                        foreach (Unit unit in group.Units)
                        {
                            // Scale works on a copy of the variables, so the caller's $v stays the
                            // original value for every candidate.
                            NumericOperand argument = (NumericOperand)this.Scale(variables, originalUnit, unit);
                            if (argument != null)
                            {
                                double numberDigits = Math.Log10(argument.Value);
                                // A log of 0 or more means a scaled value of at least 1; keeping
                                // the smallest log keeps the smallest such value.
                                if (numberDigits >= 0.0 && numberDigits < currentLength)
                                {
                                    currentLength = numberDigits;
                                    resultUnit = unit;
                                    newUnitFound = true;
                                }
                            }
                        }
                    }
                }
            }

            return resultUnit;
        }

        /// <summary>
        /// A null group gives null. A default GUID missing from the maps resolves to the unknown
        /// unit through GetUnitByGuid.
        /// </summary>
        public Unit GetDefaultUnitOfGroup(Group group)
        {
            Unit defaultUnit = null;
            if (group != null)
            {
                defaultUnit = this.GetUnitByGuid(group.DefaultUnit);
            }

            return defaultUnit;
        }

        /// <summary>
        /// Starts from the unit itself with auto-scaling on. Under the custom profile, the
        /// per-unit-type entry in PreferredUnits decides; under any other profile, the unit type's
        /// matching Profile decides. A unit missing from the maps, or without a matching entry, is
        /// returned unchanged. UnitProfileOptions must be set first, which LoadXml does only after
        /// the definitions load.
        /// </summary>
        public void GetDisplayUnit(Unit unit, out Unit displayUnit, out bool autoScale)
        {
            displayUnit = unit ?? throw new ArgumentNullException("unit");

            autoScale = true;

            UnitType unitType = this.GetUnitType(unit);
            if (unitType != null)
            {
                if (this.UnitProfileOptions.SelectedProfile == UnitProfile.CustomProfile)
                {
                    if (this.UnitProfileOptions.PreferredUnits.ContainsKey(unitType.GUID))
                    {
                        CustomProfileSettings customProfileSettings = this.UnitProfileOptions.PreferredUnits[unitType.GUID];

                        // A preferred GUID missing from the maps turns into the unknown unit, not
                        // null.
                        displayUnit = this.GetUnitByGuid(customProfileSettings.PreferredUnit);
                        autoScale = customProfileSettings.AutoScale;
                    }
                }
                else
                {
                    Profile profile = unitType.GetProfileByType(this.UnitProfileOptions.SelectedProfile);
                    if (profile != null)
                    {
                        displayUnit = this.GetUnitByGuid(profile.PreferredUnit);
                        autoScale = profile.AutoScale;
                    }
                }
            }
        }

        /// <summary>
        /// 	Get the resulting unit (it is modified) if the current unit type
        /// 	is derived from another unit type (through diffentiation or integration)
        /// </summary>
        public Unit GetIntegratedUnit(Unit unit, int count)
        {
            Unit result = null;
            if (unit != null && this.MaxIntegrations(unit) >= count)
            {
                Guid resultUnitGuid = this.GetIntegratedUnitGuid(unit.GUID, count);
                if (resultUnitGuid != Guid.Empty)
                {
                    result = this.GetUnitByGuid(resultUnitGuid);
                }
            }

            return result;
        }
        public Unit GetUnitByGuid(Guid guid)
        {
            // Unknown GUIDs give DefaultUnits.Unknown, never null; without definitions of the
            // unknown unit itself a stand-in for it is given.
            if (this.guidUnitMap.TryGetValue(guid, out var unit))
            {
                return unit;
            }

            var unknownGuid = Guid.Parse(DefaultUnits.UnknownUnit);
            return guid == unknownGuid ? UnknownStandIn : this.GetUnitByGuid(unknownGuid);
        }

        /// <summary>
        /// Exact display names are tried before aliases; both maps use the default ordinal,
        /// case-sensitive string comparison.
        /// </summary>
        public Unit GetUnitByName(string name)
        {
            if (name == null)
            {
                return DefaultUnits.Unknown;
            }
            else if (this.nameUnitMap.ContainsKey(name))
            {
                return this.nameUnitMap[name];
            }
            else if (this.aliasUnitMap.ContainsKey(name))
            {
                return this.aliasUnitMap[name];
            }

            return DefaultUnits.Unknown;
        }

        /// <summary>
        /// Searches only the given unit type, group by group, by exact DisplayName and ignoring
        /// aliases; the first match wins. No match, a null type or a null name gives
        /// DefaultUnits.Unknown.
        /// </summary>
        public Unit GetUnitByName(string name, UnitType unitType)
        {
            Unit result = null;

            if (unitType != null)
            {
                foreach (Group group in unitType.Groups)
                {
                    foreach (Unit unit in group.Units)
                    {
                        if (unit.DisplayName.Equals(name))
                        {
                            result = unit;
                            break;
                        }
                    }

                    if (result != null)
                    {
                        break;
                    }
                }
            }

            return result ?? DefaultUnits.Unknown;
        }

        /// <summary>
        /// Null for a null unit or one that is missing from the maps.
        /// </summary>
        public Group GetUnitGroup(Unit currentUnit)
        {
            return currentUnit != null && this.guidGroupMap.ContainsKey(currentUnit.GUID) ? this.guidGroupMap[currentUnit.GUID] : null;
        }

        public UnitType GetUnitType(Unit unit)
        {
            return unit != null && this.guidUnitTypeMap.ContainsKey(unit.GUID) ? this.guidUnitTypeMap[unit.GUID] : null;
        }

        /// <summary>
        /// Scans the list, because the maps are keyed by unit GUID, not by unit type GUID; the
        /// first match wins, and null means none.
        /// </summary>
        public UnitType GetUnitTypeByGuid(Guid guid)
        {
            UnitType result = null;
            foreach (UnitType ut in this.Units.UnitTypes)
            {
                if (ut.GUID.Equals(guid))
                {
                    result = ut;
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// Exact, case-sensitive match on DisplayName; the first match wins, and null means none.
        /// </summary>
        public UnitType GetUnitTypeByName(string name)
        {
            UnitType result = null;
            foreach (UnitType ut in this.Units.UnitTypes)
            {
                if (ut.DisplayName.Equals(name))
                {
                    result = ut;
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// 	Evaluates the integration formula for the given unit.
        /// </summary>
        /// <param name = "variables">List of necessary variables ($v for currentValue and $tf for turningfrequency). The list is passed by reference and modified!</param>
        public OperandBase Integrate(Variables variables, Unit currentUnit, int count)
        {
            OperandBase result = null;

            if (variables != null && currentUnit != null)
            {
                UnitType unitType = this.GetUnitType(currentUnit);
                if (unitType?.Integrations != null)
                {
                    string formula = unitType.Integrations[count].Formula;
                    // The current unit's ToSI text is spliced in at every "[ToSI]", so the formula
                    // converts from the caller's unit to SI before integrating. For example, with
                    // ToSI "$v*1000", each "[ToSI]" becomes "$v*1000".
                    formula = formula.Replace(SubstToSi, currentUnit.ToSI);

                    result = this.formulaParser.Calculate(formula, variables);
                }
            }

            return result;
        }

        /// <summary>
        /// An unknown GUID resolves to the unknown unit, whose unit type is then checked like any
        /// other.
        /// </summary>
        public bool IsTurningFrequency(Guid unitGuid)
        {
            bool result = false;
            Unit tempUnit = this.GetUnitByGuid(unitGuid);

            if (tempUnit != null)
            {
                result = this.GetUnitType(tempUnit)?.GUID.Equals(DefaultUnits.TurningFrequencyUnitType) == true;
            }

            return result;
        }

        /// <summary>
        /// Reads the definitions and then the settings. UnitsLoaded is set true before
        /// deserializing, so the value is already true when the Units setter rebuilds the maps. A
        /// missing or undeserializable definitions file returns false early, leaving Units and
        /// UnitProfileOptions as they were.
        /// </summary>
        public bool LoadXml(string filename)
        {
            this.UnitsLoaded = false;

            if (File.Exists(filename))
            {
                // Construct an instance of the object dereializer
                XmlSerializer xmlSerializer =
                    new XmlSerializer(typeof(UnitDefinitions));

                // create an instance of the xmltextreader
                using (XmlTextReader tr = new XmlTextReader(new FileStream(filename, FileMode.Open, FileAccess.Read)))
                {
                    // With no resolver, the reader does not fetch external DTDs or entities.
                    tr.XmlResolver = null;
                    try
                    {
                        this.UnitsLoaded = true;
                        // Assigned through the setter, so the maps are rebuilt from the new
                        // definitions.
                        this.Units = (UnitDefinitions)xmlSerializer.Deserialize(tr);
                    }
                    catch (InvalidOperationException)
                    {
                        this.UnitsLoaded = false;
                        return this.UnitsLoaded;
                    }
                }

                if (File.Exists(FullFileName))
                {
                    try
                    {
                        // Any failure to read the settings file rebuilds the preferences from the
                        // ISO profiles and deletes the file. An exception thrown by
                        // CreateCustomProfile inside that handler reaches the caller.
                        this.FromStream(FullFileName);
                    }
                    catch (Exception)
                    {
                        this.CreateCustomProfile();
                        this.DeleteConfigFile();
                    }
                }
                else
                {
                    this.CreateCustomProfile();
                }
            }

            return this.UnitsLoaded;
        }

        /// <summary>
        /// Number of integration entries of the unit's type; 0 for a null unit or one missing from
        /// the maps.
        /// </summary>
        public int MaxIntegrations(Unit unit)
        {
            if (unit != null && this.guidUnitTypeMap.ContainsKey(unit.GUID))
            {
                return this.guidUnitTypeMap[unit.GUID].Integrations.Count;
            }

            return 0;
        }

        /// <summary>
        /// 	Scale from a unit to another. Returns the scaled value. If required input parameter is not given, returns 'null';
        /// </summary>
        /// <param name = "variables">List of necessary variables.</param>
        public OperandBase Scale(Variables variables, Unit unit1, Unit unit2)
        {
            OperandBase result = null;

            if (variables != null && variables.ContainsKey(ArgumentName) && unit1 != null && unit2 != null)
            {
                // Create copy of variable dictionary to prevent overwriting from fromSI part
                Variables tempVariables = new Variables();
                foreach (KeyValuePair<string, OperandBase> item in variables)
                {
                    tempVariables.Add(item.Key, item.Value);
                }

                // Calculate arguments temp unit
                tempVariables[ArgumentName] = this.formulaParser.Calculate(unit1.ToSI, tempVariables);

                // run fromSi-Formula and modifiy result
                result = this.formulaParser.Calculate(unit2.FromSI, tempVariables);
            }

            return result;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Builds fresh options that prefer, for every unit type, its ISO profile's preferred unit,
        /// with auto-scaling off. It throws as soon as a unit type has no ISO profile.
        /// </summary>
        private void CreateCustomProfile()
        {
            this.UnitProfileOptions = new UnitProfileOptions();
            this.UnitProfileOptions.PreferredUnits.Clear();
            foreach (UnitType ut in this.Units.UnitTypes)
            {
                Profile profile = ut.GetProfileByType(UnitProfile.IsoProfile);
                if (profile == null)
                {
                    throw new Exception("Unit profile not found!");
                }

                // A preferred GUID missing from the maps stores the unknown unit's GUID instead.
                Unit unit = this.GetUnitByGuid(profile.PreferredUnit);
                this.UnitProfileOptions.PreferredUnits.Add(
                    ut.GUID,
                    new CustomProfileSettings { AutoScale = false, PreferredUnit = unit.GUID });
            }
        }

        /// <summary>
        /// 	Creates dictionary maps for unit objects to increase performance during the lookup phase.
        /// </summary>
        private void CreateUnitMap()
        {
            this.guidUnitMap = new Dictionary<Guid, Unit>();
            this.nameUnitMap = new Dictionary<string, Unit>();
            this.aliasUnitMap = new Dictionary<string, Unit>();
            this.guidUnitTypeMap = new Dictionary<Guid, UnitType>();
            this.guidGroupMap = new Dictionary<Guid, Group>();

            for (int i = 0; i < this.Units.UnitTypes.Count; i++)
            {
                for (int j = 0; j < this.Units.UnitTypes[i].Groups.Count; j++)
                {
                    for (int h = 0; h < this.Units.UnitTypes[i].Groups[j].Units.Count; h++)
                    {
                        // Fill GUID Affiliation Map
                        if (!this.guidUnitMap.ContainsKey(this.Units.UnitTypes[i].Groups[j].Units[h].GUID))
                        {
                            this.guidUnitMap.Add(this.Units.UnitTypes[i].Groups[j].Units[h].GUID, this.Units.UnitTypes[i].Groups[j].Units[h]);
                        }

                        // Fill Name and Alias Affiliation Map
                        if (!this.nameUnitMap.ContainsKey(this.Units.UnitTypes[i].Groups[j].Units[h].DisplayName))
                        {
                            this.nameUnitMap.Add(this.Units.UnitTypes[i].Groups[j].Units[h].DisplayName, this.Units.UnitTypes[i].Groups[j].Units[h]);
                        }

                        if (this.Units.UnitTypes[i].Groups[j].Units[h].Alias != null)
                        {
                            // An alias string such as "a|b" adds two entries, "a" and "b", that
                            // both point to this unit.
                            string[] aliases = this.Units.UnitTypes[i].Groups[j].Units[h].Alias.Split('|');
                            foreach (string t in aliases)
                            {
                                if (!this.aliasUnitMap.ContainsKey(t))
                                {
                                    this.aliasUnitMap.Add(t, this.Units.UnitTypes[i].Groups[j].Units[h]);
                                }
                            }
                        }

                        // Fill Name Affiliation Map
                        if (!this.nameUnitMap.ContainsKey(this.Units.UnitTypes[i].Groups[j].Units[h].DisplayName))
                        {
                            this.nameUnitMap.Add(this.Units.UnitTypes[i].Groups[j].Units[h].DisplayName, this.Units.UnitTypes[i].Groups[j].Units[h]);
                        }

                        // Fill Parent Unit Type Affiliation Map
                        if (!this.guidUnitTypeMap.ContainsKey(this.Units.UnitTypes[i].Groups[j].Units[h].GUID))
                        {
                            // Maps each unit GUID to the unit type that contains it, which
                            // GetUnitType, MaxIntegrations and Integrate rely on.
                            this.guidUnitTypeMap.Add(this.Units.UnitTypes[i].Groups[j].Units[h].GUID, this.Units.UnitTypes[i]);
                        }

                        // Fill Unit Type Parent Group Affiliation Map
                        if (!this.guidGroupMap.ContainsKey(this.Units.UnitTypes[i].Groups[j].Units[h].GUID))
                        {
                            this.guidGroupMap.Add(this.Units.UnitTypes[i].Groups[j].Units[h].GUID, this.Units.UnitTypes[i].Groups[j]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes an unreadable settings file so that it is not read again; errors are ignored.
        /// </summary>
        private void DeleteConfigFile()
        {
            try
            {
                File.Delete(FullFileName);
            }
            catch (Exception)
            {
                // no logging here since this service runs before the logger was initialized!
            }
        }

        /// <summary>
        /// Replaces UnitProfileOptions as a whole; any deserialization or I/O exception goes to
        /// LoadXml.
        /// </summary>
        private void FromStream(string fileName)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(UnitProfileOptions));

            using (FileStream fs = new FileStream(fileName, FileMode.Open))
            {
                this.UnitProfileOptions = (UnitProfileOptions)serializer.Deserialize(fs);
            }
        }

        /// <summary>
        /// Turns a 1-based count into an index: count 2 reads Integrations[1]. A count of 0 or
        /// less, one above the number of integrations, or a GUID missing from the maps gives
        /// Guid.Empty.
        /// </summary>
        private Guid GetIntegratedUnitGuid(Guid guid, int count)
        {
            if (this.guidUnitTypeMap.ContainsKey(guid))
            {
                // Get UnitType
                UnitType unitType = this.guidUnitTypeMap[guid];
                if (unitType != null && count > 0 && count <= unitType.Integrations.Count)
                {
                    return unitType.Integrations[count - 1].IntegratedUnit;
                }
            }

            return Guid.Empty;
        }

        /// <summary>
        /// FileMode.Create replaces any existing settings file.
        /// </summary>
        private void SaveToStream(string fileName)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(UnitProfileOptions));

            using (FileStream fs = new FileStream(fileName, FileMode.Create))
            {
                serializer.Serialize(fs, this.UnitProfileOptions);
            }
        }

        #endregion
    }
}
