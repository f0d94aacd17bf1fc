using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
  /// <summary>
  /// Minimal collection of the items of a folder (enumerates objects, MailItem among them),
  /// reached through IDispatch.
  /// </summary>
  [Guid("00063041-0000-0000-C000-000000000046")]
  [ComImport()]
  [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
  public interface Items : IEnumerable
  {
    [DispId(80)]
    int Count { [DispId(80), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
  }
}
