/*
 * Holds the SQLite database base name and its file name, the base name plus ".db".
 */
using System.Diagnostics.CodeAnalysis;

namespace ElsaFen.LibInternal.Database.SqLite.V160.Const
{
    [ExcludeFromCodeCoverage]
    public static class SmartCheckV160Const
    {
        public const string DbName = "synergia";
        public const string DbFileName = DbName + ".db";
    }
}
