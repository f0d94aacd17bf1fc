namespace ElsaFen.LibInternal.Database.SqLite.Helper
{
    /// <summary>
    /// Versions of the program's database as tbl_db_version holds them. Version 33 is too old to
    /// be converted; each newer one has a converter to the next.
    /// </summary>
    public static class DatabaseVersions
    {
        public const long V33 = 33;
        public const long V34 = 34;
        public const long V35 = 35;
        public const long V36 = 36;
        public const long V37 = 37;

        /// <summary>
        /// The version of a new database.
        /// </summary>
        public const long Current = V37;
    }
}
