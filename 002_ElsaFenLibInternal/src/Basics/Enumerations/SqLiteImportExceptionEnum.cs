/*
 * Import error kinds; BinaryDirectoryEmtpy is implicitly 0, NoBinaryDataFound explicitly 1.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations
{
    public enum SqLiteImportExceptionEnum
    {
        BinaryDirectoryEmtpy,
        NoBinaryDataFound = 1
    }
}
