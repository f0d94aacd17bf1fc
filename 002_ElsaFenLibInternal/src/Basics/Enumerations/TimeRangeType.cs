/*
 * Time range units with Translator label keys; Day is 0 and the default.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations
{
    public enum TimeRangeType
    {
        [ElsaFen.LibInternal.Basics.Attributes.Translator("label_days")] Day,
        [ElsaFen.LibInternal.Basics.Attributes.Translator("label_weeks")] Week,
        [ElsaFen.LibInternal.Basics.Attributes.Translator("label_months")] Month,
    }
}
