/*
 * Three removal scopes: Active = 0, All = 1, Other = 2.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations.Viewer
{
    public enum RemoveSignalAction
    {
        Active,
        All,
        Other
    }
}
