// Stand-in for the web server of the sensor device: a plain HTTP listener on this machine that reads
// the SOAP 1.2 messages (MTOM, WS-Addressing) the WCF client sends and answers them through a
// handler object. Mono's own WCF service host cannot read the MTOM messages Mono's client sends, so
// the messages are taken apart and put together here with WCF's message classes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Text;
using System.Threading;
using System.Xml;

namespace ElsaFen.Stubs.DeviceStandIn
{
    /// <summary>
    /// A fault the device answers with; its text is what the client reads as the fault reason.
    /// </summary>
    internal sealed class DeviceFault : Exception
    {
        public DeviceFault(string reason) : base(reason)
        {
        }
    }

    internal sealed class SoapEndpoint : IDisposable
    {
        private static readonly MessageVersion Version = MessageVersion.Soap12WSAddressing10;

        private readonly HttpListener listener = new HttpListener();

        private readonly Dictionary<string, Operation> operations = new Dictionary<string, Operation>();

        public SoapEndpoint(string host, int port)
        {
            listener.Prefixes.Add(string.Format("http://{0}:{1}/", host, port));
        }

        /// <summary>
        /// Serves every operation of the contract at the path. Each operation goes to the handler's
        /// method of the same name that takes the operation's request message; an operation without
        /// such a method is answered with a fault.
        /// </summary>
        public void Register(string path, Type contract, object handler)
        {
            foreach (var method in contract.GetMethods())
            {
                var contractAttribute = method.GetCustomAttribute<OperationContractAttribute>();
                if (contractAttribute == null || typeof(System.Threading.Tasks.Task).IsAssignableFrom(method.ReturnType))
                {
                    continue;
                }

                var requestType = method.GetParameters()[0].ParameterType;
                operations["/" + path + " " + contractAttribute.Action] = new Operation
                {
                    Action = contractAttribute.Action,
                    RequestType = requestType,
                    ResponseType = method.ReturnType,
                    Handler = handler,
                    Target = handler.GetType().GetMethod(method.Name, new[] { requestType })
                };
            }
        }

        public void Start()
        {
            listener.Start();
            new Thread(Listen) { IsBackground = true, Name = "SoapEndpoint" }.Start();
        }

        public void Dispose()
        {
            listener.Close();
        }

        private void Listen()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }

                ThreadPool.QueueUserWorkItem(_ => Serve(context));
            }
        }

        private void Serve(HttpListenerContext context)
        {
            // The device's start page; the address search asks for it to tell a sensor's web
            // server from other hosts.
            if (context.Request.Url.AbsolutePath == "/html/index.html")
            {
                context.Response.ContentType = "text/html";
                context.Response.Close();
                return;
            }

            Message request = null;
            Message reply;
            var status = 200;
            try
            {
                request = Read(context.Request);
                if (!operations.TryGetValue(context.Request.Url.AbsolutePath + " " + request.Headers.Action, out var operation) || operation.Target == null)
                {
                    throw new DeviceFault("operation_not_supported: " + request.Headers.Action);
                }

                var format = new XmlSerializerFormatAttribute();
                var typedRequest = TypedMessageConverter.Create(operation.RequestType, operation.Action, format).FromMessage(request);
                object typedReply;
                try
                {
                    typedReply = operation.Target.Invoke(operation.Handler, new[] { typedRequest });
                }
                catch (TargetInvocationException ex)
                {
                    throw ex.InnerException;
                }

                reply = TypedMessageConverter.Create(operation.ResponseType, operation.Action + "Response", format).ToMessage(typedReply, Version);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("fault: " + ex.Message);
                var code = ex is DeviceFault ? FaultCode.CreateSenderFaultCode("Client", Version.Envelope.ToString()) : FaultCode.CreateReceiverFaultCode("Server", Version.Envelope.ToString());
                reply = Message.CreateMessage(Version, MessageFault.CreateFault(code, new FaultReason(ex.Message)), "http://www.w3.org/2005/08/addressing/soap/fault");
                status = 500;
            }

            if (request?.Headers.MessageId != null)
            {
                reply.Headers.RelatesTo = request.Headers.MessageId;
            }

            Write(context.Response, reply, status);
        }

        /// <summary>
        /// Reads an MTOM message. Mono's client puts the MIME headers with the boundary into the
        /// body and names only the media type in the HTTP header; a reader then takes the MIME
        /// headers from the body.
        /// </summary>
        private static Message Read(HttpListenerRequest request)
        {
            var body = new MemoryStream();
            request.InputStream.CopyTo(body);
            body.Position = 0;
            var contentType = request.ContentType ?? string.Empty;
            XmlDictionaryReader reader;
            if (contentType.StartsWith("multipart/related", StringComparison.OrdinalIgnoreCase))
            {
                reader = XmlDictionaryReader.CreateMtomReader(body, new[] { Encoding.UTF8 },
                    contentType.Contains("boundary") ? contentType : null, XmlDictionaryReaderQuotas.Max);
            }
            else
            {
                reader = XmlDictionaryReader.CreateTextReader(body, XmlDictionaryReaderQuotas.Max);
            }

            return Message.CreateMessage(reader, int.MaxValue, Version).CreateBufferedCopy(int.MaxValue).CreateMessage();
        }

        private static void Write(HttpListenerResponse response, Message reply, int status)
        {
            var boundary = "uuid:" + Guid.NewGuid();
            const string start = "root.message@device";
            var buffer = new MemoryStream();
            using (var writer = XmlDictionaryWriter.CreateMtomWriter(buffer, Encoding.UTF8, int.MaxValue, "application/soap+xml", boundary, start, false, false))
            {
                reply.WriteMessage(writer);
            }

            response.StatusCode = status;
            response.ContentType = string.Format("multipart/related; type=\"application/xop+xml\"; boundary=\"{0}\"; start=\"<{1}>\"; start-info=\"application/soap+xml\"", boundary, start);
            response.ContentLength64 = buffer.Length;
            buffer.Position = 0;
            buffer.CopyTo(response.OutputStream);
            response.Close();
        }

        private sealed class Operation
        {
            public string Action;
            public Type RequestType;
            public Type ResponseType;
            public object Handler;
            public MethodInfo Target;
        }
    }
}
