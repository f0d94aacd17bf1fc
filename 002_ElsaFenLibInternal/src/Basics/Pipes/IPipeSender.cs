namespace ElsaFen.LibInternal.Basics.Pipes
{
    /// <summary>
    /// Sender for using a named pipe connection in bidirectional mode
    /// Set up your own Message to send via the provided callback - transmission is done within the Send-Function
    /// </summary>
    public interface IPipeSender
    {
        /// <summary>
        /// Blocks until the reply message has been received from the pipe.
        /// </summary>
        PipeMessage Send(PipeMessage msg);
    }
}
