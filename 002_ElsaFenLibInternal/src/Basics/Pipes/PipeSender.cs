/*
 * Client side of the request/reply exchange with PipeReceiver. Each Send writes a PipeMessage,
 * waits for the other end to read it, then reads the reply header and body from the same pipe. The
 * pipe is created in the constructor but only connected by the first Send. One lock, shared with
 * Dispose, keeps each reply paired with its request when several threads send, and makes Dispose
 * wait for an exchange in progress.
 */
using System;
using System.IO;
using System.IO.Pipes;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Threading;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Helpers;

namespace ElsaFen.LibInternal.Basics.Pipes
{
    /// <summary>
    /// Hails a pipe to communicate with the service
    /// </summary>
    public sealed class PipeSender : IPipeSender, IDisposable
    {
        private readonly string pipeId;
        private readonly object pipeLock = new object();

        private NamedPipeClientStream pipe;

        #region CTor
        /// <summary>
        /// Pipe Constructor. Client side
        /// </summary>
        /// <param name="pipeId">Use ServiceName+CurrentSessionID+Services.TrendDataService</param>
        public PipeSender(string pipeId)
        {
            this.pipeId = pipeId;
            pipe = CreateClientPipe();
        }
        #endregion

        #region  Properties and access to variables
        /// <summary>
        /// Gets and sets the Canncelsource
        /// </summary>
        public CancellationTokenSource CanncelSource
        {
            get;
            set;
        }
        #endregion

        #region IPipeSender Implemantation
        public void Dispose()
        {
            Dispose(true);
        }
        
        public PipeMessage Send(PipeMessage msg)
        {
            lock (pipeLock)
            {
                // Connect is outside the try block, so a failed or timed-out connection reaches
                // the caller as its own exception rather than wrapped in IOException.
                if (!pipe.IsConnected)
                {
                    // pipe.Connect waits up to 500ms before it times out
                    pipe.Connect(500);
                }

                int pipeTransmissionBufferSize = Marshal.SizeOf(typeof(PipeMessageHeader));
                int sizeToTransfere = pipeTransmissionBufferSize + msg.Header.MessageLength;
                var transmissionBuffer = new byte[pipeTransmissionBufferSize];
                try
                {
                    pipe.Write(msg.GetBytes(), 0, sizeToTransfere);
                    pipe.Flush();
                    try
                    {
                        pipe.WaitForPipeDrain();
                    }
                    catch (PlatformNotSupportedException)
                    {
                        // Mono cannot wait for the drain; the read of the reply below waits for
                        // the other end.
                    }
                    // Reads one header's worth of bytes; a read of zero bytes is reported as an
                    // unreadable pipe.
                    if (pipe.Read(transmissionBuffer, 0, pipeTransmissionBufferSize) > 0)
                    {
                        //Create the response
                        
                        PipeMessageHeader header = PipeMessageHeader.CreateFromData(transmissionBuffer);
                        var responsePipeMessage = new PipeMessage(header);
                        
                        if (header.MessageLength > 0)
                        { 
                            // If ReadFully returns fewer bytes than the header announced, the
                            // reply is treated as broken.
                            if (StreamingHelper.StreamingHelper.ReadFully(pipe, responsePipeMessage.Message, 0, responsePipeMessage.Header.MessageLength) < responsePipeMessage.Header.MessageLength)
                            {
                                throw new ApplicationException("Pipe not readable");
                            }
                        }

                        // Uses a bit test rather than equality, so a reply whose code combines
                        // CancelCurrentAction with other flags still cancels CanncelSource, if one
                        // is set.
                        if ((responsePipeMessage.Header.ProcessMessageCode & ProcessPipeMessageCode.CancelCurrentAction)
                            == ProcessPipeMessageCode.CancelCurrentAction)
                        {
                            CanncelSource?.Cancel();
                        }

                        return responsePipeMessage;
                        
                    }
                    else
                    {
                        throw new ApplicationException("Pipe not readable");
                    }
                }
                catch (Exception e)
                {
                    // Every failure inside the exchange, including the ApplicationExceptions
                    // above, surfaces as IOException with the original as inner exception.
                    throw new IOException("Error in PipeSend", e);
                }
            }
        }
        #endregion

        #region Private Methods
        private NamedPipeClientStream CreateClientPipe()
        {
            // Connects to the local machine (".") in both directions; the Anonymous impersonation
            // level means the server cannot impersonate or identify the client.
            return new NamedPipeClientStream(".", pipeId, PipeDirection.InOut, PipeOptions.WriteThrough, TokenImpersonationLevel.Anonymous);
        }

        private void Dispose(bool disposing)
        {
            lock (pipeLock)
            {
                if (disposing)
                {
                    pipe?.Dispose();
                }

                pipe = null;
            }
        }
        #endregion
    }
}
