/*
 * A component exposing only size and visibility, and disposable.
 */
using System;
using System.ComponentModel;
using System.Drawing;

namespace ElsaFen.Viewer.Viewer.Interfaces
{
  public interface IResizePanel : IComponent, IDisposable
  {
    Size Size { get; set; }

    bool Visible { get; set; }
  }
}
