namespace ElsaFen.LibInternal.Globalization {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Strings {
        
        /// <summary>
        ///   Looks up a localized string similar to Bearing.
        /// </summary>
        public static string template_wizard_step_data_title_mounting_roller_bearing {
            get {
                return ResourceManager.GetString("template_wizard_step_data_title_mounting_roller_bearing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;Belt Drive&quot; component exists in all created machines. Its name can be changed, if necessary. Component name must be unique between all components of all created machines..
        /// </summary>
        public static string template_wizard_step_data_title_name_belt_drive {
            get {
                return ResourceManager.GetString("template_wizard_step_data_title_name_belt_drive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;Condition Guard&quot; component exists in all created machines. Its name can be changed, if necessary. Component name must be unique between all components of all created machines..
        /// </summary>
        public static string template_wizard_step_data_title_name_condition_guard {
            get {
                return ResourceManager.GetString("template_wizard_step_data_title_name_condition_guard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;Coupling&quot; component exists in all created machines. Its name can be changed, if necessary. Component name must be unique between all components of all created machines..
        /// </summary>
        public static string template_wizard_step_data_title_name_coupling {
            get {
                return ResourceManager.GetString("template_wizard_step_data_title_name_coupling", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;Default&quot; configuration exists in all created machines. Its name can be changed, if necessary. Component name must be unique between all configurations of a machine..
        /// </summary>
        public static string template_wizard_step_data_title_name_default_configuration {
            get {
                return ResourceManager.GetString("template_wizard_step_data_title_name_default_configuration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;Fan&quot; component exists in all created machines. Its name can be changed, if necessary. Component name must be unique between all components of all created machines..
        /// </summary>
        public static string template_wizard_step_data_title_name_fan {
            get {
                return ResourceManager.GetString("template_wizard_step_data_title_name_fan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;Gear&quot; component exists in all created machines. Its name can be changed, if necessary. Component name must be unique between all components of all created machines..
        /// </summary>
        public static string template_wizard_step_data_title_name_gear {
            get {
                return ResourceManager.GetString("template_wizard_step_data_title_name_gear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;Journal Bearing&quot; component exists in all created machines. Its name can be changed, if necessary. Component name must be unique between all components of all created machines..
        /// </summary>
        public static string template_wizard_step_data_title_name_journal_bearing {
            get {
                return ResourceManager.GetString("template_wizard_step_data_title_name_journal_bearing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;Pump&quot; component exists in all created machines. Its name can be changed, if necessary. Component name must be unique between all components of all created machines..
        /// </summary>
        public static string template_wizard_step_data_title_name_pump {
            get {
                return ResourceManager.GetString("template_wizard_step_data_title_name_pump", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;Roller Bearing&quot; component exists in all created machines. Its name can be changed, if necessary. Component name must be unique between all components of all created machines..
        /// </summary>
        public static string template_wizard_step_data_title_name_roller_bearing {
            get {
                return ResourceManager.GetString("template_wizard_step_data_title_name_roller_bearing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;Shaft&quot; component exists in all created machines. Its name can be changed, if necessary. Component name must be unique between all components of all created machines..
        /// </summary>
        public static string template_wizard_step_data_title_name_shaft {
            get {
                return ResourceManager.GetString("template_wizard_step_data_title_name_shaft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bearing.
        /// </summary>
        public static string template_wizard_step_data_title_name_user_defined_frequency_bands {
            get {
                return ResourceManager.GetString("template_wizard_step_data_title_name_user_defined_frequency_bands", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No of blades.
        /// </summary>
        public static string template_wizard_step_data_title_no_blades_fan {
            get {
                return ResourceManager.GetString("template_wizard_step_data_title_no_blades_fan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No of coupling bolts.
        /// </summary>
        public static string template_wizard_step_data_title_no_bolts_coupling {
            get {
                return ResourceManager.GetString("template_wizard_step_data_title_no_bolts_coupling", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No of vanes.
        /// </summary>
        public static string template_wizard_step_data_title_no_vanes_pump {
            get {
                return ResourceManager.GetString("template_wizard_step_data_title_no_vanes_pump", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pinion.
        /// </summary>
        public static string template_wizard_step_data_title_pinion_gear {
            get {
                return ResourceManager.GetString("template_wizard_step_data_title_pinion_gear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pulley Diameter.
        /// </summary>
        public static string template_wizard_step_data_title_pulley_diameter_belt_drive {
            get {
                return ResourceManager.GetString("template_wizard_step_data_title_pulley_diameter_belt_drive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pulley.
        /// </summary>
        public static string template_wizard_step_data_title_pulley_gear {
            get {
                return ResourceManager.GetString("template_wizard_step_data_title_pulley_gear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pump.
        /// </summary>
        public static string template_wizard_step_data_title_pump {
            get {
                return ResourceManager.GetString("template_wizard_step_data_title_pump", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Roller Bearing.
        /// </summary>
        public static string template_wizard_step_data_title_roller_bearing {
            get {
                return ResourceManager.GetString("template_wizard_step_data_title_roller_bearing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shaft.
        /// </summary>
        public static string template_wizard_step_data_title_shaft {
            get {
                return ResourceManager.GetString("template_wizard_step_data_title_shaft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sheave Diameter.
        /// </summary>
        public static string template_wizard_step_data_title_sheave_diameter_belt_drive {
            get {
                return ResourceManager.GetString("template_wizard_step_data_title_sheave_diameter_belt_drive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Speed Signal.
        /// </summary>
        public static string template_wizard_step_data_title_speed_signal {
            get {
                return ResourceManager.GetString("template_wizard_step_data_title_speed_signal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Machine temperature.
        /// </summary>
        public static string template_wizard_step_data_title_temperature_source_default_configuration {
            get {
                return ResourceManager.GetString("template_wizard_step_data_title_temperature_source_default_configuration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bearing.
        /// </summary>
        public static string template_wizard_step_data_title_user_defined_frequency_bands {
            get {
                return ResourceManager.GetString("template_wizard_step_data_title_user_defined_frequency_bands", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vibration Signal.
        /// </summary>
        public static string template_wizard_step_data_title_vibration_signal {
            get {
                return ResourceManager.GetString("template_wizard_step_data_title_vibration_signal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tolerance value of maximum values of 8 octave bands for MG4781 and MG4782 signal processing, which defines the width of a band (upper and lower boundary). Default value: 10 Hz.
        /// </summary>
        public static string template_wizard_step_expert_measurement_settings_band_tolerance_description {
            get {
                return ResourceManager.GetString("template_wizard_step_expert_measurement_settings_band_tolerance_description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 8OB Display Tolerance.
        /// </summary>
        public static string template_wizard_step_expert_measurement_settings_band_tolerance_title {
            get {
                return ResourceManager.GetString("template_wizard_step_expert_measurement_settings_band_tolerance_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The expert settings, allow specifying extra settings for the default configuration of the machine..
        /// </summary>
        public static string template_wizard_step_expert_measurement_settings_description {
            get {
                return ResourceManager.GetString("template_wizard_step_expert_measurement_settings_description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The frequency, under which the vibration signal is filtered. Default: 10 Hz.
        /// </summary>
        public static string template_wizard_step_expert_measurement_settings_high_pass_description {
            get {
                return ResourceManager.GetString("template_wizard_step_expert_measurement_settings_high_pass_description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device HighPass.
        /// </summary>
        public static string template_wizard_step_expert_measurement_settings_high_pass_title {
            get {
                return ResourceManager.GetString("template_wizard_step_expert_measurement_settings_high_pass_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specifies how many fundamentalharmonics to evaluate. Setting to zero deactivates the evaluation. Default value is zero. Value cannot be set to over 32, as Device does not support setting to more than 32..
        /// </summary>
        public static string template_wizard_step_expert_measurement_settings_no_harmonics_demodulation_description {
            get {
                return ResourceManager.GetString("template_wizard_step_expert_measurement_settings_no_harmonics_demodulation_description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to # Harmonics Demodulation.
        /// </summary>
        public static string template_wizard_step_expert_measurement_settings_no_harmonics_demodulation_title {
            get {
                return ResourceManager.GetString("template_wizard_step_expert_measurement_settings_no_harmonics_demodulation_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specifies how many fundamentalharmonics to evaluate. Setting to zero deactivates the evaluation. Default value is zero. Value cannot be set to over 32, as Device does not support setting to more than 32..
        /// </summary>
        public static string template_wizard_step_expert_measurement_settings_no_harmonics_raw_description {
            get {
                return ResourceManager.GetString("template_wizard_step_expert_measurement_settings_no_harmonics_raw_description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to # Harmonics Raw.
        /// </summary>
        public static string template_wizard_step_expert_measurement_settings_no_harmonics_raw_title {
            get {
                return ResourceManager.GetString("template_wizard_step_expert_measurement_settings_no_harmonics_raw_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Defines the number of maximum harmonics to evaluate for harmonic problems. Default value is 24. If this value is set to 0, evaluation is deactivated. Max value is 32..
        /// </summary>
        public static string template_wizard_step_expert_measurement_settings_no_spectral_lines_description {
            get {
                return ResourceManager.GetString("template_wizard_step_expert_measurement_settings_no_spectral_lines_description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Spectral Lines.
        /// </summary>
        public static string template_wizard_step_expert_measurement_settings_no_spectral_lines_title {
            get {
                return ResourceManager.GetString("template_wizard_step_expert_measurement_settings_no_spectral_lines_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Measurement Settings.
        /// </summary>
        public static string template_wizard_step_expert_measurement_settings_title {
            get {
                return ResourceManager.GetString("template_wizard_step_expert_measurement_settings_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The lowpass to apply to the demodulation signal.
        /// </summary>
        public static string template_wizard_step_expert_settings_description_select_lowpass_demodulation_default_configuration {
            get {
                return ResourceManager.GetString("template_wizard_step_expert_settings_description_select_lowpass_demodulation_default_co" +
                        "nfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The lowpass to apply to the raw signal.
        /// </summary>
        public static string template_wizard_step_expert_settings_description_select_lowpass_raw_default_configuration {
            get {
                return ResourceManager.GetString("template_wizard_step_expert_settings_description_select_lowpass_raw_default_configurati" +
                        "on", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lowpass Demodulation.
        /// </summary>
        public static string template_wizard_step_expert_settings_title_select_lowpass_demodulation_default_configuration {
            get {
                return ResourceManager.GetString("template_wizard_step_expert_settings_title_select_lowpass_demodulation_default_configur" +
                        "ation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lowpass Raw.
        /// </summary>
        public static string template_wizard_step_expert_settings_title_select_lowpass_raw_default_configuration {
            get {
                return ResourceManager.GetString("template_wizard_step_expert_settings_title_select_lowpass_raw_default_configuration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The learning mode will automatically determine alarm thresholds from historic trend data logs. A learning mode type must be selected: No learning mode, Learn upper and lower limits, Learn upper limits only, Learn lower limits only, Learn upper limits only, but keep lower limits. If mode with factors is selected, the learned values will be new alarm thresholds. The pre alarm and alarm values to use for thr learning rule, in case if no real value data can be used..
        /// </summary>
        public static string template_wizard_step_learning_mode_settings_description {
            get {
                return ResourceManager.GetString("template_wizard_step_learning_mode_settings_description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The learning mode to apply..
        /// </summary>
        public static string template_wizard_step_learning_mode_settings_learning_mode_type_description {
            get {
                return ResourceManager.GetString("template_wizard_step_learning_mode_settings_learning_mode_type_description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Learning Mode Type.
        /// </summary>
        public static string template_wizard_step_learning_mode_settings_learning_mode_type_title {
            get {
                return ResourceManager.GetString("template_wizard_step_learning_mode_settings_learning_mode_type_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The learning mode factor determines the value to apply for the null value alarm definition..
        /// </summary>
        public static string template_wizard_step_learning_mode_settings_mainalarm_factor_description {
            get {
                return ResourceManager.GetString("template_wizard_step_learning_mode_settings_mainalarm_factor_description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Null Value Main Alarm Factor.
        /// </summary>
        public static string template_wizard_step_learning_mode_settings_mainalarm_factor_title {
            get {
                return ResourceManager.GetString("template_wizard_step_learning_mode_settings_mainalarm_factor_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The learning mode uses the pre/main alarm and null values to specify what alarms to use, in case that no real data is available..
        /// </summary>
        public static string template_wizard_step_learning_mode_settings_no_values_description {
            get {
                return ResourceManager.GetString("template_wizard_step_learning_mode_settings_no_values_description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Null Value.
        /// </summary>
        public static string template_wizard_step_learning_mode_settings_no_values_title {
            get {
                return ResourceManager.GetString("template_wizard_step_learning_mode_settings_no_values_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The learning mode factor determines the value to apply for the null value alarm definition..
        /// </summary>
        public static string template_wizard_step_learning_mode_settings_prealarm_factor_description {
            get {
                return ResourceManager.GetString("template_wizard_step_learning_mode_settings_prealarm_factor_description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Null Value Pre Alarm Factor.
        /// </summary>
        public static string template_wizard_step_learning_mode_settings_prealarm_factor_title {
            get {
                return ResourceManager.GetString("template_wizard_step_learning_mode_settings_prealarm_factor_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Learning Mode.
        /// </summary>
        public static string template_wizard_step_learning_mode_settings_title {
            get {
                return ResourceManager.GetString("template_wizard_step_learning_mode_settings_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save conditions are the conditions that must be fulfilled to save data for the current configuration, such as vibration signals, measurements, statistical data and event lists..
        /// </summary>
        public static string template_wizard_step_save_settings_description {
            get {
                return ResourceManager.GetString("template_wizard_step_save_settings_description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Surplus above which vibration signals are stored. Default: 15 g. This setting is only available in hardware configurations before the hardware version supporting the 35 kHz.
        /// </summary>
        public static string template_wizard_step_save_settings_time_signal_description {
            get {
                return ResourceManager.GetString("template_wizard_step_save_settings_time_signal_description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save Time Signals.
        /// </summary>
        public static string template_wizard_step_save_settings_time_signal_title {
            get {
                return ResourceManager.GetString("template_wizard_step_save_settings_time_signal_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save Conditions.
        /// </summary>
        public static string template_wizard_step_save_settings_title {
            get {
                return ResourceManager.GetString("template_wizard_step_save_settings_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The minimum interval in minutes, between storing data in trend lists. Default: 180 minutes (3 hours).
        /// </summary>
        public static string template_wizard_step_save_settings_trend_description {
            get {
                return ResourceManager.GetString("template_wizard_step_save_settings_trend_description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save Trends.
        /// </summary>
        public static string template_wizard_step_save_settings_trend_title {
            get {
                return ResourceManager.GetString("template_wizard_step_save_settings_trend_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Options regarding to what conditions time signals are stored:
        ///RPM Difference, Auto Select, Manual.
        /// </summary>
        public static string template_wizard_step_save_settings_trigger_conditions_description {
            get {
                return ResourceManager.GetString("template_wizard_step_save_settings_trigger_conditions_description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save Trigger Conditions.
        /// </summary>
        public static string template_wizard_step_save_settings_trigger_conditions_title {
            get {
                return ResourceManager.GetString("template_wizard_step_save_settings_trigger_conditions_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Counts-Threshold is used to determine the number of values, which have to be above threshold of a certain spectrum. For instance, the counts-thrshold value is compared to the number of values that were published the threshold of the ENV32 spectrum. The value type is integer, standard value is 30. For instances, which are using real data, relevant alarm thresholds will be calculated automatically, when a trend database exists for them. The alarm changes of the instance are irrelevant for components and parameters, which are calculated automatically..
        /// </summary>
        public static string template_wizard_step_wellhausen_expert_settings_description_counts_threshold_default_configuration {
            get {
                return ResourceManager.GetString("template_wizard_step_wellhausen_expert_settings_description_counts_threshold_default_con" +
                        "figuration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter the Wellhausen values..
        /// </summary>
        public static string template_wizard_step_wellhausen_expert_settings_description_default_configuration {
            get {
                return ResourceManager.GetString("template_wizard_step_wellhausen_expert_settings_description_default_configuration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The periodic threshold value for the demodulation signal, initialized with 0.500000. The instance values are calculated by the total value of the bearing parameters as well as the values of the amplitudes..
        /// </summary>
        public static string template_wizard_step_wellhausen_expert_settings_description_periodic_threshold_demodulation_default_configuration {
            get {
                return ResourceManager.GetString("template_wizard_step_wellhausen_expert_settings_description_periodic_threshold_demodulat" +
                        "ion_default_configuration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The periodic threshold value for the RAW signal, initialized with 0.500000. The instance values are calculated by the total value of the bearing parameters as well as the values of the amplitudes..
        /// </summary>
        public static string template_wizard_step_wellhausen_expert_settings_description_periodic_threshold_raw_default_configuration {
            get {
                return ResourceManager.GetString("template_wizard_step_wellhausen_expert_settings_description_periodic_threshold_raw_defau" +
                        "lt_configuration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Counts-Threshold.
        /// </summary>
        public static string template_wizard_step_wellhausen_expert_settings_title_counts_threshold_default_configuration {
            get {
                return ResourceManager.GetString("template_wizard_step_wellhausen_expert_settings_title_counts_threshold_default_configura" +
                        "tion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wellhausen Configuration.
        /// </summary>
        public static string template_wizard_step_wellhausen_expert_settings_title_default_configuration {
            get {
                return ResourceManager.GetString("template_wizard_step_wellhausen_expert_settings_title_default_configuration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Periodic Threshold Demodulation.
        /// </summary>
        public static string template_wizard_step_wellhausen_expert_settings_title_periodic_threshold_demodulation_default_configuration {
            get {
                return ResourceManager.GetString("template_wizard_step_wellhausen_expert_settings_title_periodic_threshold_demodulation_d" +
                        "efault_configuration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Periodic Threshold RAW.
        /// </summary>
        public static string template_wizard_step_wellhausen_expert_settings_title_periodic_threshold_raw_default_configuration {
            get {
                return ResourceManager.GetString("template_wizard_step_wellhausen_expert_settings_title_periodic_threshold_raw_default_con" +
                        "figuration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mounting Bearing.
        /// </summary>
        public static string template_wizard_title_belt_drive {
            get {
                return ResourceManager.GetString("template_wizard_title_belt_drive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mounting Bearing.
        /// </summary>
        public static string template_wizard_title_condition_guard {
            get {
                return ResourceManager.GetString("template_wizard_title_condition_guard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mounting Bearing.
        /// </summary>
        public static string template_wizard_title_coupling {
            get {
                return ResourceManager.GetString("template_wizard_title_coupling", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mounting Bearing.
        /// </summary>
        public static string template_wizard_title_default_configuration {
            get {
                return ResourceManager.GetString("template_wizard_title_default_configuration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mounting Bearing.
        /// </summary>
        public static string template_wizard_title_fan {
            get {
                return ResourceManager.GetString("template_wizard_title_fan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mounting Bearing.
        /// </summary>
        public static string template_wizard_title_gear {
            get {
                return ResourceManager.GetString("template_wizard_title_gear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mounting Bearing.
        /// </summary>
        public static string template_wizard_title_journal_bearing {
            get {
                return ResourceManager.GetString("template_wizard_title_journal_bearing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mounting Bearing.
        /// </summary>
        public static string template_wizard_title_pump {
            get {
                return ResourceManager.GetString("template_wizard_title_pump", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mounting Bearing.
        /// </summary>
        public static string template_wizard_title_roller_bearing {
            get {
                return ResourceManager.GetString("template_wizard_title_roller_bearing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mounting Bearing.
        /// </summary>
        public static string template_wizard_title_shaft {
            get {
                return ResourceManager.GetString("template_wizard_title_shaft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bracket &apos;)&apos; missing..
        /// </summary>
        public static string TemplateFormulaParseMissingClosingBracket {
            get {
                return ResourceManager.GetString("TemplateFormulaParseMissingClosingBracket", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The directory does not exist..
        /// </summary>
        public static string TheDirectoryDoesNotExist {
            get {
                return ResourceManager.GetString("TheDirectoryDoesNotExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The selected file is not a firmware file..
        /// </summary>
        public static string TheSelectedFileCouldNotBeIdentifiedAsAFirmwareFile {
            get {
                return ResourceManager.GetString("TheSelectedFileCouldNotBeIdentifiedAsAFirmwareFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time Interval.
        /// </summary>
        public static string TimeInterval {
            get {
                return ResourceManager.GetString("TimeInterval", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time of Day.
        /// </summary>
        public static string TimeOfDay {
            get {
                return ResourceManager.GetString("TimeOfDay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time Out.
        /// </summary>
        public static string TimeOut {
            get {
                return ResourceManager.GetString("TimeOut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time Range From.
        /// </summary>
        public static string TimeRangeFrom {
            get {
                return ResourceManager.GetString("TimeRangeFrom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time Range To.
        /// </summary>
        public static string TimeRangeTo {
            get {
                return ResourceManager.GetString("TimeRangeTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time Range too big..
        /// </summary>
        public static string TimeRangeTooBig {
            get {
                return ResourceManager.GetString("TimeRangeTooBig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Timesignal Caching Directory.
        /// </summary>
        public static string TimesignalCachingDirectory {
            get {
                return ResourceManager.GetString("TimesignalCachingDirectory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To increase performance large time signals can be decimated by an integer decimation factor. Specify a directory to use for caching files, which contain the decimated timesignals of an asset. These files may become very large (several GB). Please ensure that there is sufficient space in the selected directory..
        /// </summary>
        public static string TimesignalCachingInfo {
            get {
                return ResourceManager.GetString("TimesignalCachingInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Timesignal Caching.
        /// </summary>
        public static string TimesignalCachingOptions {
            get {
                return ResourceManager.GetString("TimesignalCachingOptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to If the following signal(s) are deleted, all changes concerning the defect hypotheses of the cases using these signals will be lost!.
        /// </summary>
        public static string TimesignalCountErrorMessage {
            get {
                return ResourceManager.GetString("TimesignalCountErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time Range from FFT Cursor.
        /// </summary>
        public static string TimeSignalCursorRange {
            get {
                return ResourceManager.GetString("TimeSignalCursorRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show Full Time Range.
        /// </summary>
        public static string TimeSignalFullRange {
            get {
                return ResourceManager.GetString("TimeSignalFullRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you want to display all time signals in a single diagram?.
        /// </summary>
        public static string TimesignalInfo {
            get {
                return ResourceManager.GetString("TimesignalInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Options.
        /// </summary>
        public static string TimesignalOptions {
            get {
                return ResourceManager.GetString("TimesignalOptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time Signals Repaired.
        /// </summary>
        public static string TimeSignalsRepaired {
            get {
                return ResourceManager.GetString("TimeSignalsRepaired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time Stamp.
        /// </summary>
        public static string TimeStamp {
            get {
                return ResourceManager.GetString("TimeStamp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Toggle On/Off.
        /// </summary>
        public static string ToggleOnOff {
            get {
                return ResourceManager.GetString("ToggleOnOff", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Collapse All.
        /// </summary>
        public static string ToolTipCollapseAll {
            get {
                return ResourceManager.GetString("ToolTipCollapseAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Expand All.
        /// </summary>
        public static string TooltipExpandAll {
            get {
                return ResourceManager.GetString("TooltipExpandAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Target.
        /// </summary>
        public static string ToolTipTarget {
            get {
                return ResourceManager.GetString("ToolTipTarget", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add current node.
        /// </summary>
        public static string TreeDesignerAddNodeToolTip {
            get {
                return ResourceManager.GetString("TreeDesignerAddNodeToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tree Designer.
        /// </summary>
        public static string TreeDesignerDialogTitle {
            get {
                return ResourceManager.GetString("TreeDesignerDialogTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remove current node.
        /// </summary>
        public static string TreeDesignerRemoveNodeTooltip {
            get {
                return ResourceManager.GetString("TreeDesignerRemoveNodeTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An error occured while saving the custom tree.
        ///
        ///Please see logfile {0} for details..
        /// </summary>
        public static string TreeDesignerSaveError {
            get {
                return ResourceManager.GetString("TreeDesignerSaveError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add sibling to current node.
        /// </summary>
        public static string TreeDesingerAddSiblingToolTip {
            get {
                return ResourceManager.GetString("TreeDesingerAddSiblingToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Complete.
        /// </summary>
        public static string TrendDisplayComplete {
            get {
                return ResourceManager.GetString("TrendDisplayComplete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Month.
        /// </summary>
        public static string TrendDisplayMonth {
            get {
                return ResourceManager.GetString("TrendDisplayMonth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Six months.
        /// </summary>
        public static string TrendDisplaySixMonths {
            get {
                return ResourceManager.GetString("TrendDisplaySixMonths", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Twelve months.
        /// </summary>
        public static string TrendDisplayTwelveMonths {
            get {
                return ResourceManager.GetString("TrendDisplayTwelveMonths", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Week.
        /// </summary>
        public static string TrendDisplayWeek {
            get {
                return ResourceManager.GetString("TrendDisplayWeek", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The trial period is nearly over. Before expiration you will be automatically shown a window to enter your username and password. You can continue to use Analyzer until the trial expires..
        /// </summary>
        public static string TrialAboutToExpireText {
            get {
                return ResourceManager.GetString("TrialAboutToExpireText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to days left in your Analyzer Trial version.
        /// </summary>
        public static string TrialDaysLeft {
            get {
                return ResourceManager.GetString("TrialDaysLeft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your trial version has expired and the application cannot start..
        /// </summary>
        public static string TrialExpiredText {
            get {
                return ResourceManager.GetString("TrialExpiredText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trial.
        /// </summary>
        public static string TrialExpiredTitle {
            get {
                return ResourceManager.GetString("TrialExpiredTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type.
        /// </summary>
        public static string Type {
            get {
                return ResourceManager.GetString("Type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not open communication port.
        ///
        ///Please make sure that no other application uses the ports..
        /// </summary>
        public static string UdpCommunicationError {
            get {
                return ResourceManager.GetString("UdpCommunicationError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Port not available.
        /// </summary>
        public static string UdpCommunicationErrorPortNotAvailable {
            get {
                return ResourceManager.GetString("UdpCommunicationErrorPortNotAvailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UDP Listen Port 1.
        /// </summary>
        public static string UdpCommunicationListenPort1 {
            get {
                return ResourceManager.GetString("UdpCommunicationListenPort1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UDP Listen Port 2.
        /// </summary>
        public static string UdpCommunicationListenPort2 {
            get {
                return ResourceManager.GetString("UdpCommunicationListenPort2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The device could not be found. Please check that the device is plugged in, uses same firmware version (compatible firmware) and that network configuration matches with the device.
        ///
        ///To manually configure the network interface go to Start -&gt; Settings -&gt; Control Panel -&gt; Network Interface, select TCP/IP -&gt; Properties and select the option &quot;Use the following IP Address&quot; with IP address: 192.168.1.200 and Subnet mask 255.255.255.0..
        /// </summary>
        public static string UdpInCompatibleVersion {
            get {
                return ResourceManager.GetString("UdpInCompatibleVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Username or Password..
        /// </summary>
        public static string UdpInvalidAuthentification {
            get {
                return ResourceManager.GetString("UdpInvalidAuthentification", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid command size..
        /// </summary>
        public static string UdpInvalidCommandSize {
            get {
                return ResourceManager.GetString("UdpInvalidCommandSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Gateway for Device!.
        /// </summary>
        public static string UdpInvalidGateway {
            get {
                return ResourceManager.GetString("UdpInvalidGateway", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid IP adress for Device!.
        /// </summary>
        public static string UdpInvalidIpAdress {
            get {
                return ResourceManager.GetString("UdpInvalidIpAdress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Netmask for Device!.
        /// </summary>
        public static string UdpInvalidNetMask {
            get {
                return ResourceManager.GetString("UdpInvalidNetMask", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ports.
        /// </summary>
        public static string UdpPorts {
            get {
                return ResourceManager.GetString("UdpPorts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Generic Unbalance.
        /// </summary>
        public static string UnbalanceGeneric {
            get {
                return ResourceManager.GetString("UnbalanceGeneric", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rotating.
        /// </summary>
        public static string UnbalanceRotating {
            get {
                return ResourceManager.GetString("UnbalanceRotating", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Static.
        /// </summary>
        public static string UnbalanceStatic {
            get {
                return ResourceManager.GetString("UnbalanceStatic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vane problem related to unbalance.
        /// </summary>
        public static string UnbalanceVaneProblem {
            get {
                return ResourceManager.GetString("UnbalanceVaneProblem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Underscore.
        /// </summary>
        public static string Underscore {
            get {
                return ResourceManager.GetString("Underscore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unhandled exception!.
        /// </summary>
        public static string UnhandledException {
            get {
                return ResourceManager.GetString("UnhandledException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unit.
        /// </summary>
        public static string Unit {
            get {
                return ResourceManager.GetString("Unit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ***Units not available***.
        /// </summary>
        public static string UnitsNotAvailable {
            get {
                return ResourceManager.GetString("UnitsNotAvailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown device.
        /// </summary>
        public static string UnknownDevice {
            get {
                return ResourceManager.GetString("UnknownDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar To ensuring future misunderstandings, please switch off your device, reconnect and try again.Unknown error during communication with device. Please inform technical service. The Error Type and Error No might help for further investigation..
        /// </summary>
        public static string UnknownErrorDuringCommunication {
            get {
                return ResourceManager.GetString("UnknownErrorDuringCommunication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown product name in firmware firmware.
        /// </summary>
        public static string UnknownProductName {
            get {
                return ResourceManager.GetString("UnknownProductName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unpacking Smart-Web-Download2 Container.
        /// </summary>
        public static string UnpackingSmartWebDownload2Container {
            get {
                return ResourceManager.GetString("UnpackingSmartWebDownload2Container", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You are using an unregistered version of Analyzer..
        /// </summary>
        public static string UnregisteredTrialVersion {
            get {
                return ResourceManager.GetString("UnregisteredTrialVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unsaved Changes.
        /// </summary>
        public static string UnsavedChanges {
            get {
                return ResourceManager.GetString("UnsavedChanges", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Analyzer contains modifications for {0}. 
        ///
        ///Do you want to save modifications?.
        /// </summary>
        public static string UnsavedChangesDescriptionClose {
            get {
                return ResourceManager.GetString("UnsavedChangesDescriptionClose", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update Firmware.
        /// </summary>
        public static string UpdateFirmware {
            get {
                return ResourceManager.GetString("UpdateFirmware", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You will be redirected to the upgrade information page..
        /// </summary>
        public static string UpdateInfoText {
            get {
                return ResourceManager.GetString("UpdateInfoText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use Default User Password.
        /// </summary>
        public static string UseDefaultUserPw {
            get {
                return ResourceManager.GetString("UseDefaultUserPw", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use Proxy Server.
        /// </summary>
        public static string UseProxyServer {
            get {
                return ResourceManager.GetString("UseProxyServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User.
        /// </summary>
        public static string User {
            get {
                return ResourceManager.GetString("User", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Username.
        /// </summary>
        public static string Username {
            get {
                return ResourceManager.GetString("Username", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Username and Password fields must be filled in..
        /// </summary>
        public static string UsernameIsEmpty {
            get {
                return ResourceManager.GetString("UsernameIsEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Passwords.
        /// </summary>
        public static string UserPasswords {
            get {
                return ResourceManager.GetString("UserPasswords", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Using System Profile.
        /// </summary>
        public static string UsProfile {
            get {
                return ResourceManager.GetString("UsProfile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Value for {0} must not be empty..
        /// </summary>
        public static string ValidateFieldValueMustBeNotEmpty {
            get {
                return ResourceManager.GetString("ValidateFieldValueMustBeNotEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Value for {0} not in range from {1} to {2}..
        /// </summary>
        public static string ValidateFieldValueOutOfRange {
            get {
                return ResourceManager.GetString("ValidateFieldValueOutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The UDP ports of the device must not be identical..
        /// </summary>
        public static string ValidateUdpPortsMustBeDifferent {
            get {
                return ResourceManager.GetString("ValidateUdpPortsMustBeDifferent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The tree definition is valid..
        /// </summary>
        public static string ValidTemplateReportMessage {
            get {
                return ResourceManager.GetString("ValidTemplateReportMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Validation successfull.
        /// </summary>
        public static string ValidTemplateReportTitle {
            get {
                return ResourceManager.GetString("ValidTemplateReportTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Broken vanes or cracks in vanes.
        /// </summary>
        public static string VaneProblemBrokenVane {
            get {
                return ResourceManager.GetString("VaneProblemBrokenVane", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bent vanes, occurring right after the first startup.
        /// </summary>
        public static string VaneProblemDeformedVane {
            get {
                return ResourceManager.GetString("VaneProblemDeformedVane", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Generic Problem with Vanes.
        /// </summary>
        public static string VaneProblemGeneric {
            get {
                return ResourceManager.GetString("VaneProblemGeneric", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Missing vane.
        /// </summary>
        public static string VaneProblemMissingVane {
            get {
                return ResourceManager.GetString("VaneProblemMissingVane", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unbalance caused by different vane geometries.
        /// </summary>
        public static string VaneProblemUnbalance {
            get {
                return ResourceManager.GetString("VaneProblemUnbalance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Verified.
        /// </summary>
        public static string Verified {
            get {
                return ResourceManager.GetString("Verified", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Verify.
        /// </summary>
        public static string Verify {
            get {
                return ResourceManager.GetString("Verify", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Note.
        /// </summary>
        public static string VewerAddNote {
            get {
                return ResourceManager.GetString("VewerAddNote", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Note.
        /// </summary>
        public static string VewerEditNote {
            get {
                return ResourceManager.GetString("VewerEditNote", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Viewer.
        /// </summary>
        public static string Viewer {
            get {
                return ResourceManager.GetString("Viewer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Diagnostic Frequency Range Up to 2x BSF.
        /// </summary>
        public static string Viewer2xBsf {
            get {
                return ResourceManager.GetString("Viewer2xBsf", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Acknowledge Device.
        /// </summary>
        public static string ViewerAcknowledgeDevice {
            get {
                return ResourceManager.GetString("ViewerAcknowledgeDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure, that you want acknowledged the selected Device(s) near by PC?.
        /// </summary>
        public static string ViewerAcknowledgeDeviceConfirm {
            get {
                return ResourceManager.GetString("ViewerAcknowledgeDeviceConfirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Action not possible - PSO locked by other user.
        /// </summary>
        public static string ViewerActionNotPerformed {
            get {
                return ResourceManager.GetString("ViewerActionNotPerformed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Activate/Disable Filter.
        /// </summary>
        public static string ViewerActivateFilter {
            get {
                return ResourceManager.GetString("ViewerActivateFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current Active Signals.
        /// </summary>
        public static string ViewerActiveSignal {
            get {
                return ResourceManager.GetString("ViewerActiveSignal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add ADVICE.
        /// </summary>
        public static string ViewerAddAdvice {
            get {
                return ResourceManager.GetString("ViewerAddAdvice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add CASE.
        /// </summary>
        public static string ViewerAddCase {
            get {
                return ResourceManager.GetString("ViewerAddCase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Comment.
        /// </summary>
        public static string ViewerAddComment {
            get {
                return ResourceManager.GetString("ViewerAddComment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Damage severity.
        /// </summary>
        public static string ViewerAddDamageSeverity {
            get {
                return ResourceManager.GetString("ViewerAddDamageSeverity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add/Edit comments and advices.
        /// </summary>
        public static string ViewerAddEditComments {
            get {
                return ResourceManager.GetString("ViewerAddEditComments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Lubricant.
        /// </summary>
        public static string ViewerAddLubricant {
            get {
                return ResourceManager.GetString("ViewerAddLubricant", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Machine status.
        /// </summary>
        public static string ViewerAddMachineStatus {
            get {
                return ResourceManager.GetString("ViewerAddMachineStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add new bearing to list.
        /// </summary>
        public static string ViewerAddNewBearing {
            get {
                return ResourceManager.GetString("ViewerAddNewBearing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add bearing to favorites.
        /// </summary>
        public static string ViewerAddNewBearingToFavorites {
            get {
                return ResourceManager.GetString("ViewerAddNewBearingToFavorites", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add new page.
        /// </summary>
        public static string ViewerAddNewPage {
            get {
                return ResourceManager.GetString("ViewerAddNewPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Speed Sensor.
        /// </summary>
        public static string ViewerAddRpm {
            get {
                return ResourceManager.GetString("ViewerAddRpm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add to Favorites.
        /// </summary>
        public static string ViewerAddToFavorites {
            get {
                return ResourceManager.GetString("ViewerAddToFavorites", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add to Measuring Point.
        /// </summary>
        public static string ViewerAddToMeasuringPoint {
            get {
                return ResourceManager.GetString("ViewerAddToMeasuringPoint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Advice.
        /// </summary>
        public static string ViewerAdvice {
            get {
                return ResourceManager.GetString("ViewerAdvice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unset Advice.
        /// </summary>
        public static string ViewerAdviceUnset {
            get {
                return ResourceManager.GetString("ViewerAdviceUnset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarm.
        /// </summary>
        public static string ViewerAlarm {
            get {
                return ResourceManager.GetString("ViewerAlarm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarm Trend.
        /// </summary>
        public static string ViewerAlarmTrend {
            get {
                return ResourceManager.GetString("ViewerAlarmTrend", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarm Trends.
        /// </summary>
        public static string ViewerAlarmTrends {
            get {
                return ResourceManager.GetString("ViewerAlarmTrends", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asset Alignment.
        /// </summary>
        public static string ViewerAlignAsset {
            get {
                return ResourceManager.GetString("ViewerAlignAsset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All Manufacturers.
        /// </summary>
        public static string ViewerAllManufacturers {
            get {
                return ResourceManager.GetString("ViewerAllManufacturers", resourceCulture);
            }
        }
    }
}
