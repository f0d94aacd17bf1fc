using System;
using System.Runtime.InteropServices;
using ElsaFen.LibInternal.Basics.Enumerations;

namespace ElsaFen.LibInternal.Basics.Helpers
{
    /// <summary>
    /// The 16 bytes that open each message on the pipe between the program and a process it
    /// started: the codes of the message, the caller, and the length of the message that follows.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct PipeMessageHeader
    {
        public ControllerPipeMessageCode ControllerMessageCode;

        public ProcessPipeMessageCode ProcessMessageCode;

        public int CallerId;

        public int MessageLength;

        /// <summary>
        /// Gets the bytes of the header as they go over the pipe.
        /// </summary>
        public byte[] GetBytes()
        {
            var size = Marshal.SizeOf(typeof(PipeMessageHeader));
            var data = new byte[size];
            var handle = GCHandle.Alloc(data, GCHandleType.Pinned);
            try
            {
                Marshal.StructureToPtr(this, handle.AddrOfPinnedObject(), false);
            }
            finally
            {
                handle.Free();
            }

            return data;
        }

        /// <summary>
        /// Reads a header from the bytes that came over the pipe.
        /// </summary>
        public static PipeMessageHeader CreateFromData(byte[] data)
        {
            if (data == null || data.Length < Marshal.SizeOf(typeof(PipeMessageHeader)))
            {
                throw new ArgumentException("Too few bytes for a pipe message header.", nameof(data));
            }

            var handle = GCHandle.Alloc(data, GCHandleType.Pinned);
            try
            {
                return (PipeMessageHeader)Marshal.PtrToStructure(handle.AddrOfPinnedObject(), typeof(PipeMessageHeader));
            }
            finally
            {
                handle.Free();
            }
        }
    }
}
