/*
 * Compile-time integer constants grouped for communication settings.
 */
namespace ElsaFen.LibInternal.Basics.Constants
{
    public static class CommunicationConsts
    {
        public const int MaxCommunicationThreads = 5;

        public const int TimeDeviationOffset = 30;
    }
}
