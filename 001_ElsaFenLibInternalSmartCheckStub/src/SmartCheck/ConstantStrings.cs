/*
 * Holds ini key names as public static string fields; each value here is the same text as its
 * field name.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck
{
    public partial class ConstantStrings
    {
        /// <summary>
        /// Definitions from Ini file.
        /// </summary>
        public static string ServiceActualStarttime = "ServiceActualStarttime";

        public static string ServiceActualStarttimeOptions = "ServiceActualStarttimeOptions";
        public static string ServiceActualEndtime = "ServiceActualEndtime";
    }
}
