/*
 * Declares a pipe listener with a settable message callback and a start method.
 */
namespace ElsaFen.LibInternal.Basics.Pipes
{
  public interface IPipeReceiver
  {
    ProcessMessageCallback OnMessageEventHandler { get; set; }
    void StartListenPipe();
  }
}
