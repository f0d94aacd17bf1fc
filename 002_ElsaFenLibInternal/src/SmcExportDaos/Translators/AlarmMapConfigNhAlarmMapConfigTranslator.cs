/*
 * Translates an alarm map between AlarmMapConfig and NhAlarmMapConfig. Its two optional dimensions
 * go to the dimension translation. Its entry list is flattened into three parallel
 * semicolon-terminated strings: upper main alarms, upper pre alarms and learning-mode flags.
 * Reading back splits those strings and rebuilds one AlarmMapEntry per position, so the i-th token
 * of each string belongs to the same entry.
 */
using System;
using System.Globalization;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;

namespace ElsaFen.LibInternal.SmcExportDaos.Translators
{
    // ReSharper disable once ArrangeTypeModifiers
    // ReSharper disable once UnusedMember.Global
    public class AlarmMapConfigNhAlarmMapConfigTranslator : EntityMapperTranslator<AlarmMapConfig, NhAlarmMapConfig>
    {
        protected override NhAlarmMapConfig BusinessToService(IEntityTranslatorService service, AlarmMapConfig value)
        {
            try
            {
                var result = new NhAlarmMapConfig();

                if (value.FirstDimension != null)
                {
                    result.FirstDimension = service.Translate<NhAlarmMapDimension>(value.FirstDimension);
                }

                if (value.SecondDimension != null)
                {
                    result.SecondDimension = service.Translate<NhAlarmMapDimension>(value.SecondDimension);
                }

                // Starting from empty strings lets the loop append to them; an empty entry list
                // leaves all three empty.
                result.StandardMainAlarms = string.Empty;
                result.StandardPreAlarms = string.Empty;
                result.UseLearningModes = string.Empty;

                foreach (var alarmMapEntry in value.AlarmMapEntries)
                {
                    // Invariant culture keeps '.' as the decimal separator whatever the machine's
                    // locale. Every token gets a trailing ';'. For example, main alarms 1.5 and 2
                    // give "1.5;2;", pre alarms 0.5 and 1 give "0.5;1;", and flags true and false
                    // give "1;0;".
                    result.StandardMainAlarms = $"{result.StandardMainAlarms}{alarmMapEntry.UpperMainAlarm.ToString(CultureInfo.InvariantCulture)};";
                    result.StandardPreAlarms = $"{result.StandardPreAlarms}{alarmMapEntry.UpperPreAlarm.ToString(CultureInfo.InvariantCulture)};";
                    result.UseLearningModes = $"{result.UseLearningModes}{(alarmMapEntry.UseLearningMode ? "1" : "0")};";
                }

                return result;
            }
            catch (Exception)
            {
                throw new ArgumentException("Cannot translate: AlarmMapConfig");
            }
        }

        protected override AlarmMapConfig ServiceToBusiness(IEntityTranslatorService service, NhAlarmMapConfig value)
        {
            try
            {
                var result = new AlarmMapConfig();

                if (value.FirstDimension != null)
                {
                    result.FirstDimension = service.Translate<AlarmMapDimension>(value.FirstDimension);
                }

                if (value.SecondDimension != null)
                {
                    result.SecondDimension = service.Translate<AlarmMapDimension>(value.SecondDimension);
                }

                // If any of the three strings is null, the map comes back with its dimensions but
                // no entries.
                if (value.StandardMainAlarms != null && value.StandardPreAlarms != null && value.UseLearningModes != null)
                {
                    var splittedMainAlarms = value.StandardMainAlarms.Split(';');
                    var splittedPreAlarms = value.StandardPreAlarms.Split(';');
                    var splittedUseLearningModes = value.UseLearningModes.Split(';');

                    // Strings with differing token counts are ignored without error, which leaves
                    // the entry list empty.
                    if (splittedMainAlarms.Length == splittedPreAlarms.Length && splittedPreAlarms.Length == splittedUseLearningModes.Length)
                    {
                        // The trailing ';' makes Split yield a final empty token, which the Length
                        // - 1 bound skips: "1.5;2;" splits into "1.5", "2" and "", giving two
                        // entries.
                        for (int i = 0; i < splittedMainAlarms.Length - 1; i++)
                        {
                            // A '-' token stands for NaN. Any other token that cannot be parsed as
                            // a double throws, and the exception surfaces as the ArgumentException
                            // below. Only the exact token "1" sets UseLearningMode.
                            var alarmMapEntry = new AlarmMapEntry
                            {
                                UpperPreAlarm = splittedPreAlarms[i]=="-" ? double.NaN : Convert.ToDouble(splittedPreAlarms[i], CultureInfo.InvariantCulture),
                                UpperMainAlarm = splittedMainAlarms[i] == "-" ? double.NaN : Convert.ToDouble(splittedMainAlarms[i], CultureInfo.InvariantCulture),
                                UseLearningMode = splittedUseLearningModes[i].Equals("1")
                            };

                            result.AlarmMapEntries.Add(alarmMapEntry);
                        }
                    }
                }

                return result;
            }
            catch (Exception)
            {
                throw new ArgumentException("Cannot translate: AlarmMapConfig");
            }
        }
    }
}
