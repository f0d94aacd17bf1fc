/*
 * Exposes an Outlook mail attachment to .NET through COM late binding: its file name can be read
 * and its contents written to a path.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
  [Guid("00063007-0000-0000-C000-000000000046")]
  [ComImport()]
  [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
  public interface Attachment
  {
    [DispId(14084)]
    string FileName { [return: MarshalAs(UnmanagedType.BStr)] [DispId(14084), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
    /// <summary>
    /// No managed body exists here, so the runtime forwards the call through IDispatch.
    /// </summary>
    [DispId(104), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void SaveAsFile([In, MarshalAs(UnmanagedType.BStr)] string Path);
  }
}
