namespace ElsaFen.LibInternal.Basics.Enumerations
{
    /// <summary>
    ///     Base test types
    /// </summary>
    public enum BaseTestType
    {
        /// <summary>
        ///     ClassTest
        /// </summary>
        ClassTest = 0,

        /// <summary>
        ///     FormTest
        /// </summary>
        FormTest = 1
    }
}
