/*
 * Valid = 0 marks success; each nonzero value from 1 to 7 names one distinct failure.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations
{
    public enum FilenameValidationResult
    {
        Valid = 0,
        InvalidCharacters = 1,
        PathDoesNotExist = 2,
        FileAlreadyExists = 3,
        PathTooLong = 4,
        FileNotSpecified = 5,
        PathNotSpecified = 6,
        PathIsEmpty = 7
    }
}
