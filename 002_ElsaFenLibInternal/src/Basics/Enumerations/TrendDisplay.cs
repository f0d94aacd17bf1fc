namespace ElsaFen.LibInternal.Basics.Enumerations // ElsaFen.LibInternal.Basics.Enumerations
{
    using ElsaFen.LibInternal.Basics.Attributes;

    /// <summary>
    /// Trend display span; the values 7, 30, 180 and 365 match the named periods. Complete is 0,
    /// which is also the enum's default.
    /// </summary>
    public enum TrendDisplay
    {
        [Translator("TrendDisplayWeek")] Week = 7,
        [Translator("TrendDisplayMonth")] Month = 30,
        [Translator("TrendDisplaySixMonths")] SixMonths = 180,
        [Translator("TrendDisplayTwelveMonths")] TwelveMonths = 365,
        [Translator("TrendDisplayComplete")] Complete = 0,
    }
}
