/*
 * Wraps a System.Timers.Timer behind ITimer. With AutoReset off, each enable gives a single
 * Elapsed event, and Enabled must be set again to get the next one.
 */
using System;
using System.Timers;
using ElsaFen.LibInternal.Basics.Interfaces;

namespace ElsaFen.LibInternal.Basics.Helpers
{
  public class TimerWrapper : ITimer, IDisposable
  {
    private Timer timer;

    public TimerWrapper()
    {
      // AutoReset false means the timer stops itself after one Elapsed event.
      timer = new Timer { AutoReset = false };
    }

    public event ElapsedEventHandler Elapsed
    {
      add
      {
        timer.Elapsed += value;
      }
      remove
      {
        timer.Elapsed -= value;
      }
    }

    public bool Enabled
    {
      get
      {
        return timer.Enabled;
      }

      set
      {
        timer.Enabled = value;
      }
    }

    public double Interval
    {
      get
      {
        return timer.Interval;
      }
      set
      {
        timer.Interval = value;
      }
    }
    /// <summary>
    /// After disposal the inner timer is null, so any further use of Enabled, Interval or Elapsed
    /// throws.
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    private void Dispose(bool dispose)
    {
      if (!dispose) return;
      // The null check makes a second Dispose call do nothing.
      if (timer == null) return;
      timer.Dispose();
      timer = null;
    }
  }
}
