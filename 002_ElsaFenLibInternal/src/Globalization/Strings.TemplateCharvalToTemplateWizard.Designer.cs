namespace ElsaFen.LibInternal.Globalization {
    public partial class Strings {

      public static string template_charval_template_name_oil_theta_equivalent {
          get {
              return ResourceManager.GetString("template_charval_template_name_oil_theta_equivalent", resourceCulture);
          }
      }
    
      public static string template_charval_template_name_oil_total_usage_time {
          get {
              return ResourceManager.GetString("template_charval_template_name_oil_total_usage_time", resourceCulture);
          }
      }
    
      public static string template_charval_template_name_roller_bearing {
          get {
              return ResourceManager.GetString("template_charval_template_name_roller_bearing", resourceCulture);
          }
      }
    
      public static string template_charval_template_name_speed_harmonics {
          get {
              return ResourceManager.GetString("template_charval_template_name_speed_harmonics", resourceCulture);
          }
      }
    
      public static string template_charval_template_name_speed_measurement {
          get {
              return ResourceManager.GetString("template_charval_template_name_speed_measurement", resourceCulture);
          }
      }
    
      public static string template_claw_coupling {
          get {
              return ResourceManager.GetString("template_claw_coupling", resourceCulture);
          }
      }
    
      public static string template_condition_guard {
          get {
              return ResourceManager.GetString("template_condition_guard", resourceCulture);
          }
      }
    
      public static string template_crest_factor {
          get {
              return ResourceManager.GetString("template_crest_factor", resourceCulture);
          }
      }
    
      public static string template_crest_factor_explanation {
          get {
              return ResourceManager.GetString("template_crest_factor_explanation", resourceCulture);
          }
      }
    
      public static string template_damage_type_ft {
          get {
              return ResourceManager.GetString("template_damage_type_ft", resourceCulture);
          }
      }
    
      public static string template_damage_type_ir {
          get {
              return ResourceManager.GetString("template_damage_type_ir", resourceCulture);
          }
      }
    
      public static string template_damage_type_or {
          get {
              return ResourceManager.GetString("template_damage_type_or", resourceCulture);
          }
      }
    
      public static string template_damage_type_re {
          get {
              return ResourceManager.GetString("template_damage_type_re", resourceCulture);
          }
      }
    
      public static string template_demodulation_false {
          get {
              return ResourceManager.GetString("template_demodulation_false", resourceCulture);
          }
      }
    
      public static string template_demodulation_true {
          get {
              return ResourceManager.GetString("template_demodulation_true", resourceCulture);
          }
      }
    
      public static string template_fan {
          get {
              return ResourceManager.GetString("template_fan", resourceCulture);
          }
      }
    
      public static string template_gear {
          get {
              return ResourceManager.GetString("template_gear", resourceCulture);
          }
      }
    
      public static string template_impacting {
          get {
              return ResourceManager.GetString("template_impacting", resourceCulture);
          }
      }
    
      public static string template_integration_signal_0 {
          get {
              return ResourceManager.GetString("template_integration_signal_0", resourceCulture);
          }
      }
    
      public static string template_integration_signal_1 {
          get {
              return ResourceManager.GetString("template_integration_signal_1", resourceCulture);
          }
      }
    
      public static string template_integration_signal_2 {
          get {
              return ResourceManager.GetString("template_integration_signal_2", resourceCulture);
          }
      }
    
      public static string template_max_alarm_factor_20 {
          get {
              return ResourceManager.GetString("template_max_alarm_factor_20", resourceCulture);
          }
      }
    
      public static string template_max_band_tolerance_15 {
          get {
              return ResourceManager.GetString("template_max_band_tolerance_15", resourceCulture);
          }
      }
    
      public static string template_max_belt_length_10000 {
          get {
              return ResourceManager.GetString("template_max_belt_length_10000", resourceCulture);
          }
      }
    
      public static string template_max_blades_300 {
          get {
              return ResourceManager.GetString("template_max_blades_300", resourceCulture);
          }
      }
    
      public static string template_max_bolts_500 {
          get {
              return ResourceManager.GetString("template_max_bolts_500", resourceCulture);
          }
      }
    
      public static string template_max_guard_delay_60 {
          get {
              return ResourceManager.GetString("template_max_guard_delay_60", resourceCulture);
          }
      }
    
      public static string template_max_harmonics_12 {
          get {
              return ResourceManager.GetString("template_max_harmonics_12", resourceCulture);
          }
      }
    
      public static string template_max_number_teeth_500 {
          get {
              return ResourceManager.GetString("template_max_number_teeth_500", resourceCulture);
          }
      }
    
      public static string template_max_sheave_diameter_10000 {
          get {
              return ResourceManager.GetString("template_max_sheave_diameter_10000", resourceCulture);
          }
      }
    
      public static string template_max_speed_60000 {
          get {
              return ResourceManager.GetString("template_max_speed_60000", resourceCulture);
          }
      }
    
      public static string template_max_vanes_300 {
          get {
              return ResourceManager.GetString("template_max_vanes_300", resourceCulture);
          }
      }
    
      public static string template_max_wellhausen_counts_1000 {
          get {
              return ResourceManager.GetString("template_max_wellhausen_counts_1000", resourceCulture);
          }
      }
    
      public static string template_min_alarm_factor_1 {
          get {
              return ResourceManager.GetString("template_min_alarm_factor_1", resourceCulture);
          }
      }
    
      public static string template_min_band_tolerance_3 {
          get {
              return ResourceManager.GetString("template_min_band_tolerance_3", resourceCulture);
          }
      }
    
      public static string template_min_belt_length_1 {
          get {
              return ResourceManager.GetString("template_min_belt_length_1", resourceCulture);
          }
      }
    
      public static string template_min_blades_2 {
          get {
              return ResourceManager.GetString("template_min_blades_2", resourceCulture);
          }
      }
    
      public static string template_min_bolts_2 {
          get {
              return ResourceManager.GetString("template_min_bolts_2", resourceCulture);
          }
      }
    
      public static string template_min_guard_delay_5 {
          get {
              return ResourceManager.GetString("template_min_guard_delay_5", resourceCulture);
          }
      }
    
      public static string template_min_harmonics_1 {
          get {
              return ResourceManager.GetString("template_min_harmonics_1", resourceCulture);
          }
      }
    
      public static string template_min_number_teeth_3 {
          get {
              return ResourceManager.GetString("template_min_number_teeth_3", resourceCulture);
          }
      }
    
      public static string template_min_sheave_diameter_1 {
          get {
              return ResourceManager.GetString("template_min_sheave_diameter_1", resourceCulture);
          }
      }
    
      public static string template_min_speed_6 {
          get {
              return ResourceManager.GetString("template_min_speed_6", resourceCulture);
          }
      }
    
      public static string template_min_vanes_3 {
          get {
              return ResourceManager.GetString("template_min_vanes_3", resourceCulture);
          }
      }
    
      public static string template_min_wellhausen_counts_0 {
          get {
              return ResourceManager.GetString("template_min_wellhausen_counts_0", resourceCulture);
          }
      }
    
      public static string template_no_lowpass_found {
          get {
              return ResourceManager.GetString("template_no_lowpass_found", resourceCulture);
          }
      }
    
      public static string template_peak_peak {
          get {
              return ResourceManager.GetString("template_peak_peak", resourceCulture);
          }
      }
    
      public static string template_peak_peak_explanation {
          get {
              return ResourceManager.GetString("template_peak_peak_explanation", resourceCulture);
          }
      }
    
      public static string template_periodic_value {
          get {
              return ResourceManager.GetString("template_periodic_value", resourceCulture);
          }
      }
    
      public static string template_periodic_value_explanation {
          get {
              return ResourceManager.GetString("template_periodic_value_explanation", resourceCulture);
          }
      }
    
      public static string template_pinion {
          get {
              return ResourceManager.GetString("template_pinion", resourceCulture);
          }
      }
    
      public static string template_pulley {
          get {
              return ResourceManager.GetString("template_pulley", resourceCulture);
          }
      }
    
      public static string template_pulley_pinion {
          get {
              return ResourceManager.GetString("template_pulley_pinion", resourceCulture);
          }
      }
    
      public static string template_pulley_sheave {
          get {
              return ResourceManager.GetString("template_pulley_sheave", resourceCulture);
          }
      }
    
      public static string template_pump {
          get {
              return ResourceManager.GetString("template_pump", resourceCulture);
          }
      }
    
      public static string template_rms_broadband {
          get {
              return ResourceManager.GetString("template_rms_broadband", resourceCulture);
          }
      }
    
      public static string template_rms_broadband_explanation {
          get {
              return ResourceManager.GetString("template_rms_broadband_explanation", resourceCulture);
          }
      }
    
      public static string template_rms_raw_high {
          get {
              return ResourceManager.GetString("template_rms_raw_high", resourceCulture);
          }
      }
    
      public static string template_rms_raw_high_explanation {
          get {
              return ResourceManager.GetString("template_rms_raw_high_explanation", resourceCulture);
          }
      }
    
      public static string template_rms_raw_low {
          get {
              return ResourceManager.GetString("template_rms_raw_low", resourceCulture);
          }
      }
    
      public static string template_rms_raw_low_explanation {
          get {
              return ResourceManager.GetString("template_rms_raw_low_explanation", resourceCulture);
          }
      }
    
      public static string template_sheave {
          get {
              return ResourceManager.GetString("template_sheave", resourceCulture);
          }
      }
    
      public static string template_temperature {
          get {
              return ResourceManager.GetString("template_temperature", resourceCulture);
          }
      }
    
      public static string template_velocity_harmonics_1 {
          get {
              return ResourceManager.GetString("template_velocity_harmonics_1", resourceCulture);
          }
      }
    
      public static string template_velocity_harmonics_1_explanation {
          get {
              return ResourceManager.GetString("template_velocity_harmonics_1_explanation", resourceCulture);
          }
      }
    
      public static string template_velocity_harmonics_3 {
          get {
              return ResourceManager.GetString("template_velocity_harmonics_3", resourceCulture);
          }
      }
    
      public static string template_velocity_harmonics_3_explanation {
          get {
              return ResourceManager.GetString("template_velocity_harmonics_3_explanation", resourceCulture);
          }
      }
    
      public static string template_velocity_harmonics_5 {
          get {
              return ResourceManager.GetString("template_velocity_harmonics_5", resourceCulture);
          }
      }
    
      public static string template_velocity_harmonics_5_explanation {
          get {
              return ResourceManager.GetString("template_velocity_harmonics_5_explanation", resourceCulture);
          }
      }
    
      public static string template_wellhausen_counts {
          get {
              return ResourceManager.GetString("template_wellhausen_counts", resourceCulture);
          }
      }
    
      public static string template_wellhausen_counts_explanation {
          get {
              return ResourceManager.GetString("template_wellhausen_counts_explanation", resourceCulture);
          }
      }
    
      public static string template_wizard_description_belt_drive {
          get {
              return ResourceManager.GetString("template_wizard_description_belt_drive", resourceCulture);
          }
      }
    
      public static string template_wizard_description_condition_guard {
          get {
              return ResourceManager.GetString("template_wizard_description_condition_guard", resourceCulture);
          }
      }
    
      public static string template_wizard_description_coupling {
          get {
              return ResourceManager.GetString("template_wizard_description_coupling", resourceCulture);
          }
      }
    
      public static string template_wizard_description_default_configuration {
          get {
              return ResourceManager.GetString("template_wizard_description_default_configuration", resourceCulture);
          }
      }
    
      public static string template_wizard_description_fan {
          get {
              return ResourceManager.GetString("template_wizard_description_fan", resourceCulture);
          }
      }
    
      public static string template_wizard_description_gear {
          get {
              return ResourceManager.GetString("template_wizard_description_gear", resourceCulture);
          }
      }
    
      public static string template_wizard_description_journal_bearing {
          get {
              return ResourceManager.GetString("template_wizard_description_journal_bearing", resourceCulture);
          }
      }
    
      public static string template_wizard_description_pump {
          get {
              return ResourceManager.GetString("template_wizard_description_pump", resourceCulture);
          }
      }
    
      public static string template_wizard_description_roller_bearing {
          get {
              return ResourceManager.GetString("template_wizard_description_roller_bearing", resourceCulture);
          }
      }
    
      public static string template_wizard_description_shaft {
          get {
              return ResourceManager.GetString("template_wizard_description_shaft", resourceCulture);
          }
      }
    
      public static string template_wizard_description_user_defined_frequency_bands {
          get {
              return ResourceManager.GetString("template_wizard_description_user_defined_frequency_bands", resourceCulture);
          }
      }
    
      public static string template_wizard_learning_mode_settings_learning_mode_type_maximum_peaks {
          get {
              return ResourceManager.GetString("template_wizard_learning_mode_settings_learning_mode_type_maximum_peaks", resourceCulture);
          }
      }
    
      public static string template_wizard_learning_mode_settings_learning_mode_type_standard_deviation {
          get {
              return ResourceManager.GetString("template_wizard_learning_mode_settings_learning_mode_type_standard_deviation", resourceCulture);
          }
      }
    
      public static string template_wizard_name_belt_drive {
          get {
              return ResourceManager.GetString("template_wizard_name_belt_drive", resourceCulture);
          }
      }
    
      public static string template_wizard_name_condition_guard {
          get {
              return ResourceManager.GetString("template_wizard_name_condition_guard", resourceCulture);
          }
      }
    
      public static string template_wizard_name_coupling {
          get {
              return ResourceManager.GetString("template_wizard_name_coupling", resourceCulture);
          }
      }
    
      public static string template_wizard_name_default_configuration {
          get {
              return ResourceManager.GetString("template_wizard_name_default_configuration", resourceCulture);
          }
      }
    
      public static string template_wizard_name_fan {
          get {
              return ResourceManager.GetString("template_wizard_name_fan", resourceCulture);
          }
      }
    
      public static string template_wizard_name_gear {
          get {
              return ResourceManager.GetString("template_wizard_name_gear", resourceCulture);
          }
      }
    
      public static string template_wizard_name_journal_bearing {
          get {
              return ResourceManager.GetString("template_wizard_name_journal_bearing", resourceCulture);
          }
      }
    
      public static string template_wizard_name_pump {
          get {
              return ResourceManager.GetString("template_wizard_name_pump", resourceCulture);
          }
      }
    
      public static string template_wizard_name_roller_bearing {
          get {
              return ResourceManager.GetString("template_wizard_name_roller_bearing", resourceCulture);
          }
      }
    
      public static string template_wizard_name_shaft {
          get {
              return ResourceManager.GetString("template_wizard_name_shaft", resourceCulture);
          }
      }
    
      public static string template_wizard_name_user_defined_frequency_bands {
          get {
              return ResourceManager.GetString("template_wizard_name_user_defined_frequency_bands", resourceCulture);
          }
      }
    
      public static string template_wizard_step_additional_signals_description {
          get {
              return ResourceManager.GetString("template_wizard_step_additional_signals_description", resourceCulture);
          }
      }
    
      public static string template_wizard_step_additional_signals_select_description {
          get {
              return ResourceManager.GetString("template_wizard_step_additional_signals_select_description", resourceCulture);
          }
      }
    
      public static string template_wizard_step_additional_signals_select_title {
          get {
              return ResourceManager.GetString("template_wizard_step_additional_signals_select_title", resourceCulture);
          }
      }
    
      public static string template_wizard_step_additional_signals_title {
          get {
              return ResourceManager.GetString("template_wizard_step_additional_signals_title", resourceCulture);
          }
      }
    
      public static string template_wizard_step_alarm_settings_alarm_map_settings_description {
          get {
              return ResourceManager.GetString("template_wizard_step_alarm_settings_alarm_map_settings_description", resourceCulture);
          }
      }
    
      public static string template_wizard_step_alarm_settings_alarm_map_settings_title {
          get {
              return ResourceManager.GetString("template_wizard_step_alarm_settings_alarm_map_settings_title", resourceCulture);
          }
      }
    
      public static string template_wizard_step_alarm_settings_alarm_threshold_overruns_description {
          get {
              return ResourceManager.GetString("template_wizard_step_alarm_settings_alarm_threshold_overruns_description", resourceCulture);
          }
      }
    
      public static string template_wizard_step_alarm_settings_alarm_threshold_overruns_title {
          get {
              return ResourceManager.GetString("template_wizard_step_alarm_settings_alarm_threshold_overruns_title", resourceCulture);
          }
      }
    
      public static string template_wizard_step_alarm_settings_alarm_value_settings_description {
          get {
              return ResourceManager.GetString("template_wizard_step_alarm_settings_alarm_value_settings_description", resourceCulture);
          }
      }
    
      public static string template_wizard_step_alarm_settings_alarm_value_settings_title {
          get {
              return ResourceManager.GetString("template_wizard_step_alarm_settings_alarm_value_settings_title", resourceCulture);
          }
      }
    
      public static string template_wizard_step_alarm_settings_description {
          get {
              return ResourceManager.GetString("template_wizard_step_alarm_settings_description", resourceCulture);
          }
      }
    
      public static string template_wizard_step_alarm_settings_title {
          get {
              return ResourceManager.GetString("template_wizard_step_alarm_settings_title", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_alarm_value_settings_alarm_settings_for_each_charac_value {
          get {
              return ResourceManager.GetString("template_wizard_step_data_alarm_value_settings_alarm_settings_for_each_charac_value", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_alarm_value_settings_alarm_settings_for_each_unit_group {
          get {
              return ResourceManager.GetString("template_wizard_step_data_alarm_value_settings_alarm_settings_for_each_unit_group", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_description_bearing_type_roller_bearing {
          get {
              return ResourceManager.GetString("template_wizard_step_data_description_bearing_type_roller_bearing", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_description_belt_drive {
          get {
              return ResourceManager.GetString("template_wizard_step_data_description_belt_drive", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_description_belt_length_belt_drive {
          get {
              return ResourceManager.GetString("template_wizard_step_data_description_belt_length_belt_drive", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_description_condition_guard {
          get {
              return ResourceManager.GetString("template_wizard_step_data_description_condition_guard", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_description_coupling {
          get {
              return ResourceManager.GetString("template_wizard_step_data_description_coupling", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_description_default_configuration {
          get {
              return ResourceManager.GetString("template_wizard_step_data_description_default_configuration", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_description_default_turning_speed_default_configuration {
          get {
              return ResourceManager.GetString("template_wizard_step_data_description_default_turning_speed_default_configuration", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_description_delay_condition_guard {
          get {
              return ResourceManager.GetString("template_wizard_step_data_description_delay_condition_guard", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_description_fan {
          get {
              return ResourceManager.GetString("template_wizard_step_data_description_fan", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_description_gear {
          get {
              return ResourceManager.GetString("template_wizard_step_data_description_gear", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_description_iso_machine_class_default_configuration {
          get {
              return ResourceManager.GetString("template_wizard_step_data_description_iso_machine_class_default_configuration", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_description_journal_bearing {
          get {
              return ResourceManager.GetString("template_wizard_step_data_description_journal_bearing", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_description_maximum_turning_speed_belt_drive {
          get {
              return ResourceManager.GetString("template_wizard_step_data_description_maximum_turning_speed_belt_drive", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_description_maximum_turning_speed_coupling {
          get {
              return ResourceManager.GetString("template_wizard_step_data_description_maximum_turning_speed_coupling", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_description_maximum_turning_speed_fan {
          get {
              return ResourceManager.GetString("template_wizard_step_data_description_maximum_turning_speed_fan", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_description_maximum_turning_speed_gear {
          get {
              return ResourceManager.GetString("template_wizard_step_data_description_maximum_turning_speed_gear", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_description_maximum_turning_speed_journal_bearing {
          get {
              return ResourceManager.GetString("template_wizard_step_data_description_maximum_turning_speed_journal_bearing", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_description_maximum_turning_speed_pump {
          get {
              return ResourceManager.GetString("template_wizard_step_data_description_maximum_turning_speed_pump", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_description_maximum_turning_speed_roller_bearing {
          get {
              return ResourceManager.GetString("template_wizard_step_data_description_maximum_turning_speed_roller_bearing", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_description_maximum_turning_speed_shaft {
          get {
              return ResourceManager.GetString("template_wizard_step_data_description_maximum_turning_speed_shaft", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_description_mounting_roller_bearing {
          get {
              return ResourceManager.GetString("template_wizard_step_data_description_mounting_roller_bearing", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_description_name_belt_drive {
          get {
              return ResourceManager.GetString("template_wizard_step_data_description_name_belt_drive", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_description_name_condition_guard {
          get {
              return ResourceManager.GetString("template_wizard_step_data_description_name_condition_guard", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_description_name_coupling {
          get {
              return ResourceManager.GetString("template_wizard_step_data_description_name_coupling", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_description_name_default_configuration {
          get {
              return ResourceManager.GetString("template_wizard_step_data_description_name_default_configuration", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_description_name_fan {
          get {
              return ResourceManager.GetString("template_wizard_step_data_description_name_fan", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_description_name_gear {
          get {
              return ResourceManager.GetString("template_wizard_step_data_description_name_gear", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_description_name_journal_bearing {
          get {
              return ResourceManager.GetString("template_wizard_step_data_description_name_journal_bearing", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_description_name_pump {
          get {
              return ResourceManager.GetString("template_wizard_step_data_description_name_pump", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_description_name_roller_bearing {
          get {
              return ResourceManager.GetString("template_wizard_step_data_description_name_roller_bearing", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_description_name_shaft {
          get {
              return ResourceManager.GetString("template_wizard_step_data_description_name_shaft", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_description_name_user_defined_frequency_bands {
          get {
              return ResourceManager.GetString("template_wizard_step_data_description_name_user_defined_frequency_bands", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_description_no_blades_fan {
          get {
              return ResourceManager.GetString("template_wizard_step_data_description_no_blades_fan", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_description_no_bolts_coupling {
          get {
              return ResourceManager.GetString("template_wizard_step_data_description_no_bolts_coupling", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_description_no_vanes_pump {
          get {
              return ResourceManager.GetString("template_wizard_step_data_description_no_vanes_pump", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_description_pinion_gear {
          get {
              return ResourceManager.GetString("template_wizard_step_data_description_pinion_gear", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_description_pulley_diameter_belt_drive {
          get {
              return ResourceManager.GetString("template_wizard_step_data_description_pulley_diameter_belt_drive", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_description_pulley_gear {
          get {
              return ResourceManager.GetString("template_wizard_step_data_description_pulley_gear", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_description_pump {
          get {
              return ResourceManager.GetString("template_wizard_step_data_description_pump", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_description_roller_bearing {
          get {
              return ResourceManager.GetString("template_wizard_step_data_description_roller_bearing", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_description_shaft {
          get {
              return ResourceManager.GetString("template_wizard_step_data_description_shaft", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_description_sheave_diameter_belt_drive {
          get {
              return ResourceManager.GetString("template_wizard_step_data_description_sheave_diameter_belt_drive", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_description_speed_source_belt_drive {
          get {
              return ResourceManager.GetString("template_wizard_step_data_description_speed_source_belt_drive", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_description_speed_source_coupling {
          get {
              return ResourceManager.GetString("template_wizard_step_data_description_speed_source_coupling", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_description_speed_source_fan {
          get {
              return ResourceManager.GetString("template_wizard_step_data_description_speed_source_fan", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_description_speed_source_gear {
          get {
              return ResourceManager.GetString("template_wizard_step_data_description_speed_source_gear", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_description_speed_source_journal_bearing {
          get {
              return ResourceManager.GetString("template_wizard_step_data_description_speed_source_journal_bearing", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_description_speed_source_pump {
          get {
              return ResourceManager.GetString("template_wizard_step_data_description_speed_source_pump", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_description_speed_source_roller_bearing {
          get {
              return ResourceManager.GetString("template_wizard_step_data_description_speed_source_roller_bearing", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_description_speed_source_shaft {
          get {
              return ResourceManager.GetString("template_wizard_step_data_description_speed_source_shaft", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_description_temperature_source_default_configuration {
          get {
              return ResourceManager.GetString("template_wizard_step_data_description_temperature_source_default_configuration", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_description_user_defined_frequency_bands {
          get {
              return ResourceManager.GetString("template_wizard_step_data_description_user_defined_frequency_bands", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_description_vibration_source_belt_drive {
          get {
              return ResourceManager.GetString("template_wizard_step_data_description_vibration_source_belt_drive", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_description_vibration_source_condition_guard {
          get {
              return ResourceManager.GetString("template_wizard_step_data_description_vibration_source_condition_guard", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_description_vibration_source_coupling {
          get {
              return ResourceManager.GetString("template_wizard_step_data_description_vibration_source_coupling", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_description_vibration_source_default_configuration {
          get {
              return ResourceManager.GetString("template_wizard_step_data_description_vibration_source_default_configuration", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_description_vibration_source_fan {
          get {
              return ResourceManager.GetString("template_wizard_step_data_description_vibration_source_fan", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_description_vibration_source_gear {
          get {
              return ResourceManager.GetString("template_wizard_step_data_description_vibration_source_gear", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_description_vibration_source_journal_bearing {
          get {
              return ResourceManager.GetString("template_wizard_step_data_description_vibration_source_journal_bearing", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_description_vibration_source_pump {
          get {
              return ResourceManager.GetString("template_wizard_step_data_description_vibration_source_pump", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_description_vibration_source_roller_bearing {
          get {
              return ResourceManager.GetString("template_wizard_step_data_description_vibration_source_roller_bearing", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_description_vibration_source_shaft {
          get {
              return ResourceManager.GetString("template_wizard_step_data_description_vibration_source_shaft", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_fixed_inner_race {
          get {
              return ResourceManager.GetString("template_wizard_step_data_fixed_inner_race", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_fixed_outer_race {
          get {
              return ResourceManager.GetString("template_wizard_step_data_fixed_outer_race", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_title_bands_user_defined_frequency_bands {
          get {
              return ResourceManager.GetString("template_wizard_step_data_title_bands_user_defined_frequency_bands", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_title_bearing_type_roller_bearing {
          get {
              return ResourceManager.GetString("template_wizard_step_data_title_bearing_type_roller_bearing", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_title_belt_drive {
          get {
              return ResourceManager.GetString("template_wizard_step_data_title_belt_drive", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_title_belt_length_belt_drive {
          get {
              return ResourceManager.GetString("template_wizard_step_data_title_belt_length_belt_drive", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_title_condition_guard {
          get {
              return ResourceManager.GetString("template_wizard_step_data_title_condition_guard", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_title_coupling {
          get {
              return ResourceManager.GetString("template_wizard_step_data_title_coupling", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_title_default_configuration {
          get {
              return ResourceManager.GetString("template_wizard_step_data_title_default_configuration", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_title_default_turning_speed_default_configuration {
          get {
              return ResourceManager.GetString("template_wizard_step_data_title_default_turning_speed_default_configuration", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_title_delay_condition_guard {
          get {
              return ResourceManager.GetString("template_wizard_step_data_title_delay_condition_guard", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_title_fan {
          get {
              return ResourceManager.GetString("template_wizard_step_data_title_fan", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_title_gear {
          get {
              return ResourceManager.GetString("template_wizard_step_data_title_gear", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_title_iso_machine_class_default_configuration {
          get {
              return ResourceManager.GetString("template_wizard_step_data_title_iso_machine_class_default_configuration", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_title_journal_bearing {
          get {
              return ResourceManager.GetString("template_wizard_step_data_title_journal_bearing", resourceCulture);
          }
      }
    
      public static string template_wizard_step_data_title_maximum_turning_speed {
          get {
              return ResourceManager.GetString("template_wizard_step_data_title_maximum_turning_speed", resourceCulture);
          }
      }
    }
}
