/*
 * Carries three settable integer counts as a plain result object; nothing in it computes or checks
 * them.
 */
namespace ElsaFen.LibInternal.Tools.Persistence.Helpers
{
    public class BinaryDataSaveResult
    {
        public int SavedBinaries { get; set; }
        public int Saved { get; set; }
        public int Count { get; set; }
    }
}
