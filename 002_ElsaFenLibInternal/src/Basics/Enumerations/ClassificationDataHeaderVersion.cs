/*
 * Header format versions numbered 1 and 2; value 0 has no named member.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations
{
    public enum ClassificationDataHeaderVersion
    {
        ClassificationDataHeaderVersionV1 = 1,
        ClassificationDataHeaderVersionV2 = 2
    }
}
