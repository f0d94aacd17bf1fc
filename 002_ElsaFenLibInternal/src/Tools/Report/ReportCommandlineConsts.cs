/*
 * Key names for report command-line arguments; because they are const, their values are compiled
 * into each referencing assembly.
 */
namespace ElsaFen.LibInternal.Tools.Report
{
    public static class ReportCommandlineConsts
    {
        public const string SettingsFilenameFull = "SettingsFile";

        public const string ProduceTimeOut = "TimeOut";

        public const string PipeId = "PipeId";

        public const string DataPath = "DataPath";
    }
}
