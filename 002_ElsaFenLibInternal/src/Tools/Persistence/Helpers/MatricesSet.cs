/*
 * Groups four independent boolean flags (continuous, yearly, monthly and daily), and any
 * combination of them may be set.
 */
#region using directives
#pragma warning disable 1591
#endregion

namespace ElsaFen.LibInternal.Tools.Persistence.Helpers
{
    public struct MatricesSet
    {
        public bool Continuously;
        public bool Yearly;
        public bool Monthly;
        public bool Daily;
    }
}
#pragma warning restore 1591
