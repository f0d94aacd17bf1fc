/*
 * Declares a callback that takes a sender and PipeMessage and returns a PipeMessage.
 */
namespace ElsaFen.LibInternal.Basics.Pipes
{
    public delegate PipeMessage ProcessMessageCallback(object sender, PipeMessage message);
}
