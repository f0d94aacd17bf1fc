/*
 * Undefined is -1, so an unset field is New = 0, not Undefined.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations
{
    /// <summary>
    /// Status of entity 
    /// </summary>
    public enum EntityStatus
    {
        Undefined = -1,
        New = 0,
        Modified = 1,
        Old = 2,
        NameModified = 3,
        DetailsModified = 4
    }
}
