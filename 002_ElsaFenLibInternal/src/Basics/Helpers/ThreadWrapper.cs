/*
 * Puts Thread.Sleep behind IThread so waits can be replaced.
 */
using ElsaFen.LibInternal.Basics.Interfaces;

namespace ElsaFen.LibInternal.Basics.Helpers
{
  public class ThreadWrapper : IThread
  {
    /// <summary>
    /// Blocks the calling thread for the given number of milliseconds.
    /// </summary>
    public void Sleep(int value)
    {
      System.Threading.Thread.Sleep(value);
    }
  }
}
