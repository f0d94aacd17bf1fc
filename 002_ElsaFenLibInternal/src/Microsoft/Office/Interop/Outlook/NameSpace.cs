using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
  /// <summary>
  /// Minimal Outlook namespace (the MAPI data source) interface, reached through IDispatch.
  /// </summary>
  [Guid("00063002-0000-0000-C000-000000000046")]
  [ComImport()]
  [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
  public interface NameSpace
  {
    /// <summary>
    /// The stores, i.e. the top folders.
    /// </summary>
    [DispId(8451)]
    Folders Folders { [return: MarshalAs(UnmanagedType.Interface)] [DispId(8451), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }

    /// <summary>
    /// One of the default folders of the current profile.
    /// </summary>
    [DispId(8459), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    MAPIFolder GetDefaultFolder([In] OlDefaultFolders FolderType);
  }
}
