#pragma warning disable 1591
namespace ElsaFen.LibInternal.Tools.ConfigurationTools.Constants
{
    public static class ConfigurationWriterConstants
    {
        /// <summary>
        /// Configuration keys and pattern prefixes follow. Changing a string alters how the stored
        /// formulas and models parse.
        /// </summary>
        public const string InputParameterConstDefaultJobTranslation = "default_configuration_default_measurement_job";
        public const string TitleStringFormatWithColon = "{0}:";
        public const string ClearDisplay = "-";

        // BASE PATTERNS
        public const string VariableSign = "$";                     // Is a part of FormulaParser.
        /// <summary>
        /// The literal "null" is how a variable is written as unset in formula text.
        /// </summary>
        public const string VariableNull = "null";                  // Is a part of FormularParser
        /// <summary>
        /// Each start pattern includes its opening bracket, so a match already ends at the first
        /// argument.
        /// </summary>
        public const string TranslationStartPattern = "$translate(";
        public const string XmlStartPattern = "$xml(";              // Part of a genericXmlParser
        public const string FilterStartPattern = "$filter(";
        public const string UuidStartPattern = "$uuid(";           // Part of a genericXmlParser
        public const string IsDefinedStartPattern = "$is_defined(";
        public const string IsNotDefinedStartPattern = "$is_not_defined(";
        public const string UnitConvertStartPattern = "$unit_convert(";
        public const string EvaluteStartPattern = "$evaluate(";             // Part of a genericXmlParser
        public const string InputRangeMinimumStartPattern = "$input_range_minimum(";
        public const string InputRangeMaximumStartPattern = "$input_range_maximum(";
        public const string ArrayLengthStartPattern = "$array_length(";

        // Brackets 
        public const string OpenBrackets = "(";
        public const string CloseBrackets = ")";
        public const string CurlyBracketsOpen = "{";
        public const string CurlyBracketsClose = "}";
        public const string DoubleQuote = "\"";

        // Actual language -> configure in language files !! but not in WelsavoEditor
        public const string MissingKey = "!!Missing: {0} !!";


        // REGEX PATTERNS
        public const string VariableSearchPatternGroup = "group";
        /// <summary>
        /// Named group "group" captures the first path segment together with an optional [index].
        /// Further /segment parts match but are not captured by name. Example: "$a/b[1]" captures
        /// "a".
        /// </summary>
        public const string VariableSearchPattern = @"\$(?<group>[a-zA-Z][a-zA-Z0-9_:]*(\[[$a-zA-Z0-9_""]+\])?)(/[a-zA-Z][a-zA-Z0-9_:]*(\[[$a-zA-Z0-9_""]+\])?)*"; // Is a part of FormulaParser + a part of genericXmlParser
        public const string BaseVariablePattern = @"\$([a-zA-Z][a-zA-Z0-9_:]*)";       // Is a part of FormulaParser 

        /// <summary>
        /// The greedy (.*) groups split on the last commas, so a comma inside the value argument
        /// moves the boundaries.
        /// </summary>
        public const string UnitConvertParameterPattern = @"\$unit_convert\((?<UnitFrom>\s*(.*)\s*),(?<UnitTo>\s*(.*)\s*),(?<Value>\s*(.*)\s*)\)"; // Part of a genericXmlParser                                                                      
        public const string FilterParameterPattern = @"\$filter\(\s*(?<Type>(lowpass|bandpass)\s*),\s*(?<Signal>(.*)\s*),\s*(?<Channel>(.*)\s*),\s*(?<Freq>(.*))\)";// Part of a genericXmlParser
        public const string UuidParamterPattern = @"\$uuid\((.*)\)";
        public const string InputRangeMinimumParamterPattern = @"\$input_range_minimum\((.*)\)";
        public const string InputRangeMaximumParamterPattern = @"\$input_range_maximum\((.*)\)";

        public const string SubscriptionPattern = @"\[([^\]]+)\]"; // Part of genericXmlParser
        public const string SubscriptionStart = "[";
        public const string SubscriptionEnd = "]";

        /// <summary>
        /// Because every digit is optional, "", "-" and "." all match. Callers still have to handle
        /// an empty number.
        /// </summary>
        public const string NumericValuePattern = @"^[-+]?([0-9]{0,}(\.[0-9]*)?)$";
        public const string BooleanValuePattern = "^(true|false)$"; // Part of a FormulaParser
        /// <summary>
        /// Inside the class, "+-^" forms a range from '+' to '^', which admits more characters than
        /// the three listed.
        /// </summary>
        public const string InvalidCharactersPattern = "[^a-zA-Z0-9_.()*/+-^?: \t!&|]"; // Part of a FormulaParser
        public const string QuotedPattern = "\"([^\"]*)\""; // Part of a FormulaParser
        /// <summary>
        /// The G and Pi patterns only replace standalone tokens. Neighbouring letters, digits or
        /// underscores keep a name such as "Gain" intact.
        /// </summary>
        public const string ConstantGPattern = "(^|[^A-Za-z0-9_])(G)([^A-Za-z0-9_]|$)"; // Is a part of FormulaParser
        public const string ConstantGValue = "9.80665"; // Part of a FormulaParser
        public const string ConstantPiPattern = "(^|[^A-Za-z0-9_])(Pi)([^A-Za-z0-9_]|$)"; // Part of a FormulaParser
        /// <summary>
        /// The 60-character variant below differs only by its length cap; both allow an empty
        /// input.
        /// </summary>
        public const string InvalidInputPattern = @"^([^<>=""|\^]){0,}$";
        public const string InvalidInputMax60CharactersPattern = @"^([^<>=""|\^]){0,60}$";
        public const string ConstantPiValue = "3.14159265358979"; // Part of a FormulaParser

        // InputParameterConst Befehle sind in verschiedenen Basis datein verteilt
        public const string InputParameterConstTemplate = "template";
        public const string InputParameterConstDevice = "device";
        public const string InputParameterConstParent = "parent";
        public const string InputParameterConstContainer = "container";
        public const string InputParameterConstComponent = "component";
        public const string InputParameterConstUnitOrigin = "unit_origin";
        public const string InputParameterConstConfiguration = "configuration";
        public const string InputParamerFirstDimensionChannel = "first_dimension_channel";
        public const string InputParamerSecondDimensionChannel = "second_dimension_channel";
        public const string InputParameterConstVaribaleName = "variable_name";
        public const string InputParameterConstStructure = "structure";
        public const string InputParameterConstSelectedLowpass = "selected_lowpass";
        public const string InputParameterConstTriggerValidator = "trigger_validator";
        public const string InputParameterConstAdditionalChannel = "additional_channel";
        public const string InputParameterConstAlarmMapSettings = "alarm_map_settings";
        public const string InputParameterConstPreviousConfiguration = "previous_configuration";
        public const string InputParameterConstInitAlarmSettings = "init_alarm_settings";
        public const string InputParameterConstInitializing = "initializing";

        // Parameter for FormulaParser i did put this here if someone wants in the future print pretty
        // in 3.5.2 able to model
        public const string UseMaxFrequencyFlag = "max";
        // in 3.5.2 able to model
        public const string MaxFrequencyUserValue = "max_freq";


        public const string KeyValueSeperator = "=";
        public const string ListSeperator = ";";

        public const string Uuid = "uuid";
        public const string Key = "key";
        public const string Index = "index";
        public const string SaveMode = "saveMode";

        // Naming of application_type(s)
        public const string Double = "double";
        public const string Integer = "integer";
        public const string Text = "text";
        public const string Element = "element";

        /// <summary>
        /// Elements are wrapped as ((...)). Inside, "==" separates key from value and ";;"
        /// separates list entries. The doubled markers let single '=' and ';' appear in values.
        /// </summary>
        public const string ElementStartTag = "((";
        public const string ElementEndTag = "))";
        public const string ElementSeperator = "==";
        public const string ElementListSeperator = ";;";
        /// <summary>
        /// The pipe separates items within one frequency window entry.
        /// </summary>
        public const string FrequencywindowItemSeperator = "|";

        // Naming of type(s)
        public const string DateAsLong = "dateAsLong";
        // Naming of existing element(s)
        public const string Repetition = "repetition";
        public const string MinValue = "min";
        public const string MaxValue = "max";
        public const string Unit = "unit";
        public const string UnitGoupingOfCharacValues = "alarmForAllCVs";

        // paths to alarmsetting in model
        public const string AlarmResetAuto = "alarmAutoResetGlobal";
        public const string MainAlarm = "main";
        public const string PreAlarm = "pre";
        public const string LowerLevel = "lower";
        public const string AutoReset = "autoReset";

        //paths for trigger (callbacks)
        public const string LearnModes = "learnMode";

        // paths to trigger validator
        public const string TimeTrigger = "timeTrigger";
        public const string Trigger = "trigger";
        public const string Condition = "validator";
        public const string TimeCondition = "timeValidator";

        // paths for assebmlies
        public const string InputIdName = "name";
        public const string AdditionalChannel = "additionalChannel";

        // path static
        public const string EnableSaveNever = "EnableSaveNever";

        // path dynamic
        public const string Name = "name";

        // Path for any Frequency windows
        public const string BottomFrequency = "bottom_frequency";
        public const string TopFrequency = "top_frequency";
        public const string NumberOfWindows = "number_of_windows";
        public const string Windows = "windows";
        public const string MaxFrequency = "max_frequency";
        /// <summary>
        /// This is a complete formula rather than a key. It resolves through $translate at
        /// evaluation time.
        /// </summary>
        public const string MeasurementConditionMachineRunning = @"$translate(""measurement_condition_machine_running"")";
    }
}
#pragma warning restore 1591
