using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
  /// <summary>
  /// Minimal Outlook application interface: only the members used are declared, reached through
  /// IDispatch by the DispIds of Outlook's type library.
  /// </summary>
  [Guid("00063001-0000-0000-C000-000000000046")]
  [ComImport()]
  [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
  public interface Application
  {
    /// <summary>
    /// The namespace of a data source; Type is always "MAPI".
    /// </summary>
    [DispId(272), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    NameSpace GetNamespace([In, MarshalAs(UnmanagedType.BStr)] string Type);
  }
}
