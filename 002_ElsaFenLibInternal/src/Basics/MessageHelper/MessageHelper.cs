using System;
using System.Text;
using ElsaFen.LibInternal.Basics.OSTools;


namespace  ElsaFen.LibInternal.Basics.MessageHelper
{
    /// <summary>
    /// Not CLS compliant because SendWindowsMessage takes a uint message id.
    /// </summary>
    [CLSCompliant(false)]
    public class MessageHelper
    {
        #region public methods
#pragma warning disable CA1031 // Do not catch general exception types
		/// <summary>
		/// Enables sending a message to another applikation between windows apps
		/// </summary>
		/// <param name="hwnd">Destination handle</param>
		/// <param name="wparam">Message id</param>
		/// <param name="msg">Message</param>
		/// <returns>OK, if ok</returns>
		public IntPtr SendWindowsStringMessage(IntPtr hwnd, IntPtr wparam, string msg)
        {
            IntPtr result = new IntPtr(0);

            // Zero or negative handles return zero without sending anything.
            if (hwnd.ToInt64() <= 0)
                return result;

            // Create byte array out of msg
            byte[] sarr = new byte[0];
            // check for null
            if (!String.IsNullOrEmpty(msg))
                sarr = Encoding.Default.GetBytes(msg);
            // Length in bytes in the system default ANSI code page. Null or empty text gives 0.
            int length = sarr.Length;

            CopyDataStruct cdata;
            cdata.DwData = (IntPtr) 100;
            cdata.LpData = msg;
            // Plus one for the terminating zero, so an empty message still reports one byte.
            cdata.CbData = length + 1;
            // SendMessage blocks until the receiving window has processed the message, and its
            // reply is returned as is.
            result = NativeMethods.SendMessage(hwnd, NativeMethods.WM_COPYDATA, wparam, ref cdata);
            return result;
        }
#pragma warning restore CA1031 // Do not catch general exception types

		/// <summary>
		/// Enables sending a native to another applikation
		/// </summary>
		/// <param name="hwnd">Destination handle</param>
		/// <param name="wparam">Message id</param>
		/// <param name="msg">Message</param>
		/// <param name="lparam">optional param</param>
		/// <returns>OK, if ok</returns>
		public IntPtr SendWindowsMessage(IntPtr hwnd, uint msg, IntPtr wparam, IntPtr lparam)
        {
            IntPtr result = new IntPtr(0);

            // Same handle guard as SendWindowsStringMessage, so zero or negative handles return
            // zero.
            if (hwnd.ToInt64() > 0)
            result = NativeMethods.SendMessage(hwnd, msg, wparam, lparam);

            return result;
        }
        #endregion public methods
    }
}
