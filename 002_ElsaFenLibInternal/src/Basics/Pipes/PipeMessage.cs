using System;
using System.Runtime.InteropServices;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Helpers;

namespace ElsaFen.LibInternal.Basics.Pipes
{
    /// <summary>
    /// A communication class that hold a process message and optional data
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct PipeMessage
    {

        /// <summary>
        /// Creates a new instance of <see cref="ElsaFen.LibInternal.Basics.Pipes.PipeMessage"/> class.
        /// </summary>
        /// <param name="header"></param>
        public PipeMessage(PipeMessageHeader header)
        {
            Header = header;
            Message = header.MessageLength > 0 ? new byte[header.MessageLength] : null;
        }

        /// <summary>
        /// Gets the <see cref="ElsaFen.LibInternal.Basics.Pipes.PipeMessageHeader"/> of the <see cref="ElsaFen.LibInternal.Basics.Pipes.PipeMessage"/>
        /// </summary>
        [FieldOffset(0)]
        public PipeMessageHeader Header;

        /// <summary>
        /// Gets the optional Data Message of the <see cref="ElsaFen.LibInternal.Basics.Pipes.PipeMessage"/>
        /// </summary>
        [FieldOffset(16)]
        public byte[] Message;

        /// <summary>
        /// Gets the <see cref="PipeMessage" /> as byte array.
        /// </summary>
        /// <returns></returns>
        public byte[] GetBytes()
        {
            int headerSize = Marshal.SizeOf(typeof(PipeMessageHeader));
            var data = new byte[headerSize + Header.MessageLength];
            Array.Copy(Header.GetBytes(), data, headerSize);
            if (Message != null)
            {
                Array.Copy(Message, 0, data, headerSize, Header.MessageLength);
            }

            return data;
        }
    }
}
