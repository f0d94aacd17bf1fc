/*
 * One version, value 1; default(CommunicationVersion) is 0, which names no member.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations
{
    public enum CommunicationVersion
    {
        CommunicationVersionV1000 = 1,
    }
}
