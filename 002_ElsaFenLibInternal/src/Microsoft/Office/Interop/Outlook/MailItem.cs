using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
  /// <summary>
  /// Minimal Outlook mail interface, reached through IDispatch.
  /// </summary>
  [Guid("00063034-0000-0000-C000-000000000046")]
  [ComImport()]
  [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
  public interface MailItem
  {
    [DispId(55)]
    string Subject { [return: MarshalAs(UnmanagedType.BStr)] [DispId(55), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(55), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] set; }

    [DispId(3590)]
    DateTime ReceivedTime { [DispId(3590), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }

    [DispId(63509)]
    Attachments Attachments { [return: MarshalAs(UnmanagedType.Interface)] [DispId(63509), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }

    /// <summary>
    /// Deletes the mail (moves it to the deleted items).
    /// </summary>
    [DispId(61514), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void Delete();

    /// <summary>
    /// Moves the mail into DestFldr and gives the moved item.
    /// </summary>
    [DispId(61492), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    object Move([In, MarshalAs(UnmanagedType.Interface)] MAPIFolder DestFldr);
  }
}
