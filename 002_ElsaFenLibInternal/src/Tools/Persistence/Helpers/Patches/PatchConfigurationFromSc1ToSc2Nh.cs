/*
 * Three static patches rewrite the alarm values of every characteristic value config in a loaded
 * configuration, in place. Each one returns early when the config, its Configuration or its config
 * list is null. The reader in this document calls them in a fixed order. First the
 * calculated-value pre-alarm is set to 0.5. The relative-to-absolute conversion runs only for
 * files judged old. The clamp against the main alarm runs last, so it sees the converted values.
 */
using System;
using ElsaFen.LibInternal.Basics.Communication.SmartProduct;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;

namespace ElsaFen.LibInternal.Tools.Persistence.Helpers.Patches
{
    public static class PatchConfigurationFromSc1ToSc2Nh
    {
        #region Methods

        /// <summary>
        /// Items with no alarm details, no value details or no calculation type are skipped. For
        /// the rest, a pre-alarm in the 0..100 range is passed with the main alarm to FromV100Style
        /// and replaced by the result. The pre-alarm is then lifted to LowerPreAlarm if it is below
        /// it.
        /// </summary>
        public static void PatchPreAlarmFromRelativeToAbsolute(NhConfigurationSaveType config)
        {
            var configurations = config?.Configuration?.CharacteristicValueConfigs;

            if (configurations == null)
                return;

            foreach (var configItem in configurations)
            {
                //calc express cv config have no alarm config and no alarm udea, do not patch them
                if (configItem.AlarmConfigDetails != null && configItem.CharacteristicValueConfigDetails != null && configItem.CharacteristicValueConfigDetailsObject.CalculationType != null)
                {
                    // Calculated values are excluded. The 0..100 check keeps Convert.ToByte in
                    // range. Convert.ToByte rounds to the nearest even number on a tie, so 50.5
                    // and 49.5 both reach FromV100Style as 50.
                    if (configItem.CharacteristicValueConfigDetailsObject.CalculationType.ItemElementName !=
                        CharacteristicValueCalcChoice.CalculatedCharacteristicValue &&
                        configItem.AlarmConfigDetailsObject.StandardPreAlarm >= 0 && configItem.AlarmConfigDetailsObject.StandardPreAlarm <= 100)
                    {
                        configItem.AlarmConfigDetailsObject.StandardPreAlarm = PreAlarmConversionHelper.FromV100Style(
                            configItem.AlarmConfigDetailsObject.StandardMainAlarm, Convert.ToByte(configItem.AlarmConfigDetailsObject.StandardPreAlarm));
                    }

                    // This runs for every item that passed the outer check, including calculated
                    // values and values outside 0..100. For example, pre 300 and lower 400 becomes
                    // pre 400 without any conversion.
                    if (configItem.AlarmConfigDetailsObject.StandardPreAlarm < configItem.AlarmConfigDetailsObject.LowerPreAlarm)
                    {
                        configItem.AlarmConfigDetailsObject.StandardPreAlarm = configItem.AlarmConfigDetailsObject.LowerPreAlarm;
                    }
                }
            }
        }

        /// <summary>
        /// Sets the pre-alarm of every calculated characteristic value to 0.5. Items that lack
        /// alarm details, value details or a calculation type are left as they are.
        /// </summary>
        public static void PatchPreAlarmForCalculatedCharacteristicValue(NhConfigurationSaveType config)
        {
            var configurations = config?.Configuration?.CharacteristicValueConfigs;

            if (configurations == null)
                return;

            foreach (var configItem in configurations)
            {
                // The Epsilon comparison skips only values already equal to 0.5, so the result
                // matches an unconditional assignment.
                if (configItem.AlarmConfigDetailsObject != null &&
                    Math.Abs(configItem.AlarmConfigDetailsObject.StandardPreAlarm - 0.5) >= Double.Epsilon && // real value of preAlarm for calculated cv is 0.5 % but not setable by DeviceConfigurator
                    configItem.CharacteristicValueConfigDetailsObject != null &&
                    configItem.CharacteristicValueConfigDetailsObject.CalculationType != null &&
                    configItem.CharacteristicValueConfigDetailsObject.CalculationType.ItemElementName ==
                    CharacteristicValueCalcChoice.CalculatedCharacteristicValue)
                {
                    configItem.AlarmConfigDetailsObject.StandardPreAlarm = 0.5;
                }
            }
        }

        /// <summary>
        /// Enforces LowerPreAlarm &lt;= StandardPreAlarm &lt;= StandardMainAlarm on each item that
        /// has alarm details. The pre-alarm is lowered first, and the lower pre-alarm is then
        /// compared with the possibly new pre-alarm. For example, main 5, pre 7 and lower 6 becomes
        /// pre 5 and lower 5.
        /// </summary>
        public static void FixPreAlarmLargerMaxAlarm(NhConfigurationSaveType config)
        {
            var configurations = config?.Configuration?.CharacteristicValueConfigs;

            if (configurations == null)
                return;

            foreach (var configItem in configurations)
            {
                if (configItem.AlarmConfigDetailsObject != null)
                {
                    //For SmartCheck, preAlarm must be smaller or equal maxAlarm.
                    //In older versions (V1.3 SC1) is was possible to configure preAlarm higher as maxAlarm -> fix it.
                    if (configItem.AlarmConfigDetailsObject.StandardPreAlarm > configItem.AlarmConfigDetailsObject.StandardMainAlarm)
                    {
                        configItem.AlarmConfigDetailsObject.StandardPreAlarm = configItem.AlarmConfigDetailsObject.StandardMainAlarm;
                    }

                    if (configItem.AlarmConfigDetailsObject.LowerPreAlarm > configItem.AlarmConfigDetailsObject.StandardPreAlarm)
                    {
                        configItem.AlarmConfigDetailsObject.LowerPreAlarm = configItem.AlarmConfigDetailsObject.StandardPreAlarm;
                    }
                }
            }
        }

        #endregion
    }
}
