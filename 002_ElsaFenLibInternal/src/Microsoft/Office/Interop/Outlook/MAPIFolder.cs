/*
 * Exposes an Outlook folder through IDispatch late binding, giving access to its subfolders, its
 * items, its name and its path; each accessor is resolved by the DispId it carries.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
  /// <summary>
  /// ComImport binds this interface to an existing COM type, so the Guid must equal that interface
  /// ID or casts of COM objects to this interface fail.
  /// </summary>
  [Guid("00063006-0000-0000-C000-000000000046")]
  [ComImport()]
  [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
  public interface MAPIFolder
  {
    [DispId(8451)]
    Folders Folders { [return: MarshalAs(UnmanagedType.Interface)] [DispId(8451), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }

    [DispId(12544)]
    Items Items { [return: MarshalAs(UnmanagedType.Interface)] [DispId(12544), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }

    [DispId(12289)]
    string Name { [return: MarshalAs(UnmanagedType.BStr)] [DispId(12289), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(12289), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] set; }

    [DispId(64120)]
    string FolderPath { [return: MarshalAs(UnmanagedType.BStr)] [DispId(64120), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }

  }
}
