using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
  /// <summary>
  /// Minimal collection of the attachments of a mail (enumerates Attachment objects), reached
  /// through IDispatch.
  /// </summary>
  [Guid("0006303C-0000-0000-C000-000000000046")]
  [ComImport()]
  [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
  public interface Attachments : IEnumerable
  {
    [DispId(80)]
    int Count { [DispId(80), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
  }
}
