/*
 * Device alarm levels with gaps between values. LearningPhase1 (1500) and LearningPhase2 (1750)
 * sit between NoAlarm (1000) and PreAlarm (2000), and two states are negative.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations
{
    public enum AlarmStatusDevice
    {
        ConditionAnalyzer = -1000,

        ExpertFeedback = -500,

        NotDefined = 0,

        NoAlarm = 1000,

        LearningPhase1 = 1500,

        LearningPhase2 = 1750,

        PreAlarm = 2000,

        BatteryLow = 2500,

        OrangeAlarm = 2750,

        MainAlarm = 3000,

        CharValError = 4000,

        NoDataIn24h = 8000
    }
}
