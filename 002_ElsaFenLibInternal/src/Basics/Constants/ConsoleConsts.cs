/*
 * Command-line argument strings, each written with a leading double dash.
 */
namespace ElsaFen.LibInternal.Basics.Constants
{
    public static class ConsoleConsts
    {
        public const string HelpArg = "--help";

        public const string ImportArg = "--import";
    }
}
