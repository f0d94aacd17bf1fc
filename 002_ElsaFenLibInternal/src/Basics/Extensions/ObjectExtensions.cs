namespace ElsaFen.LibInternal.Basics.Extensions
{
    /// <summary>
    /// Extensions of all objects.
    /// </summary>
    public static class ObjectExtensions
    {
        public static bool IsNotNull(this object value)
        {
            return value != null;
        }
    }
}
