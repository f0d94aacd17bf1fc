namespace ElsaFen.LibInternal.Basics.Enumerations // ElsaFen.LibInternal.Basics.Enumerations
{
    /// <summary>
    /// Binary trend-data header versions start at 1, so the default value 0 matches no member.
    /// </summary>
    public enum TrendDataBinaryHeaderVersion
    {
        TrendDataBinaryHeaderVersionV1 = 1,

        TrendDataBinaryHeaderVersionV2 = 2,

        TrendDataBinaryHeaderVersionV3 = 3,
    }
}
