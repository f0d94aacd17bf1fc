using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers
{
    /// <summary>
    /// Endpoint behavior of the device clients: writes every request and reply to the message
    /// logger at debug level. Without a logger, or with debug logging off, nothing is written.
    /// </summary>
    public class ClientInspectorBehavior : IEndpointBehavior, IClientMessageInspector
    {
        private readonly IMessageLogger messageLogger;

        public ClientInspectorBehavior(IMessageLogger messageLogger)
        {
            this.messageLogger = messageLogger;
        }

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            clientRuntime.MessageInspectors.Add(this);
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
        }

        public void Validate(ServiceEndpoint endpoint)
        {
        }

        public object BeforeSendRequest(ref Message request, System.ServiceModel.IClientChannel channel)
        {
            Write(ref request, "request to " + channel?.RemoteAddress);
            return null;
        }

        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
            Write(ref reply, "reply");
        }

        /// <summary>
        /// A message can be read once only, so it is logged from a buffered copy and replaced by a
        /// fresh copy of the same buffer.
        /// </summary>
        private void Write(ref Message message, string what)
        {
            if (messageLogger == null || message == null || !messageLogger.IsEnabled(LoggerLevels.Debug))
            {
                return;
            }

            var buffer = message.CreateBufferedCopy(int.MaxValue);
            message = buffer.CreateMessage();
            messageLogger.Log(LoggerLevels.Debug, string.Format("SOAP {0}: {1}", what, buffer.CreateMessage()));
        }
    }
}
