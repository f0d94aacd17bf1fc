/*
 * Six database operation kinds with implicit values 0 to 5, in order.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations {

    public enum LogDataBaseOperation {
        Insert,
        Update,
        Delete,
        DeletePermanemt,
        Save,
        StoredProcedure,
    }
}
