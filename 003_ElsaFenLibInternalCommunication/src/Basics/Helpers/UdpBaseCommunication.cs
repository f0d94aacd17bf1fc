using System;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.EventArgs;

namespace ElsaFen.LibInternal.Communication.Basics.Helpers
{
	public class UdpBaseCommunication : IDisposable
	{
		private UdpClient udpClient;

		/// <summary>
		///     send port
		/// </summary>
		[CLSCompliant(false)]
		public ushort SendPort { get; set; }

		/// <summary>
		///     address the telegrams go to: the broadcast address, unless the settings name another
		/// </summary>
		public IPAddress BroadcastAddress { get; set; } = IPAddress.Broadcast;

		/// <summary>
		///     listen port
		/// </summary>
		[CLSCompliant(false)]
		public ushort ListenPort { get; set; }

		/// <summary>
		///     true if device is listing false if not
		/// </summary>
		[XmlIgnore]
		public bool Listening { get; private set; }

		/// <summary>
		///     occurs if a new exception was found
		/// </summary>
		public event OnNewException OnException;

		/// <summary>
		///     occurs if a new upd packet was found
		/// </summary>
		public event NewUdpPacketReceived OnNewUpdpacket;

		/// <summary>
		///     checks if port are currently used by another application
		/// </summary>
		/// <param name="port">checks if a port ist used</param>
		/// <returns>true if port are available for listening</returns>
		public static bool IsPortAvailable(int port)
		{
			var available = true;

			// Evaluate the active UDP listeners of the system. If the port we would like
			// to listen on is occupied, we will set available to false.
			var ipGlobalProperties = IPGlobalProperties.GetIPGlobalProperties();
			var ipEndPoints = ipGlobalProperties.GetActiveUdpListeners();
			foreach (var endPoint in ipEndPoints)
				if (endPoint.Port == port)
				{
					available = false;
					break;
				}

			return available;
		}

		/// <summary>
		///     listens on an open port
		/// </summary>
		public void Listen()
		{
			// Closing first means calling Listen again replaces the old socket instead of leaving
			// it open.
			Close();

			if (OnNewUpdpacket == null) throw new Exception("You have to assign the OnNewUpdpacket");

			try
			{
				// If the port is taken, nothing is thrown and Listening stays false.
				if (IsPortAvailable(ListenPort))
				{
					udpClient = new UdpClient(ListenPort) {EnableBroadcast = true};
					Listening = true;
					Receive();
				}
			}
			catch (SocketException se)
			{
				RaiseException(se, new OnExceptionEventArgs {Handeled = true});
				Listening = false;
			}
		}

		/// <summary>
		///     closes the currently opened port
		/// </summary>
		public void Close()
		{
			Listening = false;
			udpClient?.Close();
			udpClient = null;
		}

		/// <summary>
		///     sends some data to a network stream
		/// </summary>
		/// <param name="data">data to send</param>
		/// <returns>true if sending was working fine</returns>
		public bool Send(Stream data)
		{
			var result = true;
			if (data == null) return false;

			var addresses = Dns.GetHostAddresses(Dns.GetHostName());
			foreach (var address in addresses)
				if (address.AddressFamily == AddressFamily.InterNetwork)
					/* try different computers and networks because some devices needs an network where they are in but some don't */
					using (var myClient = new UdpClient(new IPEndPoint(address, 0)))
					{
						var buffer = new byte[data.Length];
						// Each interface sends the whole stream again, so the position is reset
						// every time, which needs a seekable stream.
						data.Position = 0;
						data.Read(buffer, 0, buffer.Length);
						var endP = new IPEndPoint(BroadcastAddress, SendPort);
						// The return value reflects only the last interface sent from; with no
						// IPv4 address it stays true.
						result = myClient.Send(buffer, buffer.Length, endP) == buffer.Length;
					}

			return result;
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
				if (Listening)
					Close();
		}

		private void Receive()
		{
			udpClient.BeginReceive(ReceiveCallback, null);
		}

		private void ReceiveCallback(IAsyncResult result)
		{
			// Close() also completes the pending receive, so this callback still runs after
			// closing; returning here avoids calling EndReceive on a client that is gone.
			var client = udpClient;
			if (Listening == false || client == null) return;

			var e = new IPEndPoint(IPAddress.Any, 0);
			byte[] data;
			try
			{
				data = client.EndReceive(result, ref e);
			}
			catch (ObjectDisposedException)
			{
				return;
			}
			catch (SocketException) when (udpClient != client)
			{
				return;
			}
			CallOnNewUpdpacket(data);

			// Only one receive is pending at a time; the next one is started only after this
			// packet is delivered.
			try
			{
				if (Listening && udpClient == client) client.BeginReceive(ReceiveCallback, null);
			}
			catch (ObjectDisposedException)
			{
			}
		}

		private void CallOnNewUpdpacket(object data)
		{
			if (data is byte[] == false) return;

			// The stream is disposed as soon as the handlers return, so subscribers must read or
			// copy the packet inside the handler. It is passed as the sender.
			var ms = new MemoryStream(data as byte[]);
			ms.Position = 0;
			using (ms)
			{
				OnNewUpdpacket?.Invoke(ms, new EventArgs());
			}
		}

		private void RaiseException(object sender, OnExceptionEventArgs e)
		{
			OnException?.Invoke(sender, e);
		}

	}
}
