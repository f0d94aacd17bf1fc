/*
 * Adds modal display and disposal to the name input contract.
 */
using System;
using System.Windows.Forms;

namespace ElsaFen.Viewer.Viewer.Interfaces
{
  public interface INameInputDialog : INameInputControl, IDisposable
  {
    DialogResult ShowDialog();
  }
}
