/*
 * Exposes the WPF Application's resource assembly and shutdown through IApplication. The
 * constructor makes sure an Application object exists, so the Shutdown methods have a current
 * instance to act on.
 */
using System.Reflection;
using System.Windows;
using ElsaFen.LibInternal.Basics.Interfaces.Application;

namespace ElsaFen.LibInternal.Basics.Helpers
{
  public class ApplicationWrapper : IApplication
  {
    public ApplicationWrapper()
    {
      // WPF allows one Application per AppDomain, so one is created only when none is current; its
      // constructor registers itself as Application.Current.
      if (Application.Current == null)
      {
        new Application();
      }
    }

    public Assembly ResourceAssembly
    {
      get
      {
        return Application.ResourceAssembly;
      }

      set
      {
        Application.ResourceAssembly = value;
      }
    }

    public void Shutdown()
    {
      Application.Current.Shutdown();
    }

    public void Shutdown(int exitCode)
    {
      Application.Current.Shutdown(exitCode);
    }
  }
}
