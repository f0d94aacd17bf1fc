/*
 * Each option is a distinct bit, so they combine with |, for example EmbedEmf | IncludePlaceable =
 * 3.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations
{
    public enum EmfToWmfBitsFlags
    {
        EmfToWmfBitsFlagsDefault       = 0x00000000,
        EmfToWmfBitsFlagsEmbedEmf      = 0x00000001,
        EmfToWmfBitsFlagsIncludePlaceable = 0x00000002,
        EmfToWmfBitsFlagsNoXorClip     = 0x00000004
    }
}
