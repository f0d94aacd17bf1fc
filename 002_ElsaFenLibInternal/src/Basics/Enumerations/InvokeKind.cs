/*
 * Declares three members whose implicit values are 0, 1 and 2 in declaration order.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations {
    public enum InvokeKind {
        CurrentThread,
        CheckInvokeRequired,
        ThreadPool,
    }
}
