/*
 * Serves one named-pipe client on a background thread. It reads a fixed-size PipeMessageHeader,
 * then the body whose length the header gives, and passes the message to OnMessageEventHandler.
 * The returned message is written back as header bytes followed by the body. Requests are handled
 * one at a time in a loop that pauses 100 ms per pass, and the loop only ends through an
 * exception.
 */
using System;
using System.IO.Pipes;
using System.Runtime.InteropServices;
using System.Threading;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Helpers;

namespace ElsaFen.LibInternal.Basics.Pipes
{
    public class PipeReceiver
    {
        private readonly string serverPipeId;

        public PipeReceiver(string pipeId)
        {
            serverPipeId = pipeId;
        }

        /// <summary>
        /// Gets an sets the ProcessMessageCallback.
        /// </summary>
        public ProcessMessageCallback OnMessageEventHandler
        {
            get;
            set;
        }

        // pipe listen thread
        private Thread pipeThread;

        /// <summary>
        /// A second call while the thread field is set does nothing; the thread clears the field
        /// when it exits, which allows a restart. As a background thread it does not keep the
        /// process alive.
        /// </summary>
        public void StartListenPipe()
        {
            if (pipeThread == null)
            {
                pipeThread = new Thread(ProcessPipe)
                {
                    IsBackground = true,
                    Name = string.Format("PipeListenThread{0}", serverPipeId)
                };
                pipeThread.Start();
            }
        }

        private void ProcessPipe()
        {
            // Allows up to ten server instances of this pipe name, though this thread creates only
            // one and waits for a single connection.
            var server = new NamedPipeServerStream(serverPipeId, PipeDirection.InOut, 10, PipeTransmissionMode.Byte, PipeOptions.WriteThrough);
            try
            {
                int pipeTransmissionBufferSize = Marshal.SizeOf(typeof(PipeMessageHeader));
                var transmissionBuffer = new byte[pipeTransmissionBufferSize];
                server.WaitForConnection();
                while (true)
                {
                    if (server.IsConnected && server.Read(transmissionBuffer, 0, pipeTransmissionBufferSize) > 0)
                    {
                        PipeMessageHeader newMessageHeader = PipeMessageHeader.CreateFromData(transmissionBuffer);
                        var recivedPipeMessage = new PipeMessage(newMessageHeader);
                        if (recivedPipeMessage.Header.MessageLength > 0)
                        {
                            StreamingHelper.StreamingHelper.ReadFully(server, recivedPipeMessage.Message, 0, recivedPipeMessage.Header.MessageLength);
                        }

                        // The response buffer uses the same layout as PipeMessage.GetBytes. The
                        // callback's Message must hold at least Header.MessageLength bytes, or the
                        // copy throws.
                        var responsePipeMessage = ProcessPipeMessage(recivedPipeMessage);
                        var data = new byte[pipeTransmissionBufferSize + responsePipeMessage.Header.MessageLength];
                        Array.Copy(responsePipeMessage.Header.GetBytes(), data, pipeTransmissionBufferSize);
                        if (responsePipeMessage.Message != null)
                        {
                            Array.Copy(responsePipeMessage.Message, 0, data, pipeTransmissionBufferSize, responsePipeMessage.Header.MessageLength);
                        }

                        server.Write(data, 0, data.Length);

                        server.Flush();
                    }

                    Thread.Sleep(100);
                }
            }
            finally
            {
                server.Dispose();
                pipeThread = null;
            }
        }

        private PipeMessage ProcessPipeMessage(PipeMessage msg)
        {
            ProcessMessageCallback ev = OnMessageEventHandler;
            if (ev != null)
            {
                return ev(this, msg);
            }

            // Without a handler the client still gets a reply, an Error header with no body, so a
            // sender blocked on its read is answered.
            return new PipeMessage(new PipeMessageHeader
            {
                ProcessMessageCode = ProcessPipeMessageCode.Error,
                MessageLength = 0
            });
        }
    }
}
