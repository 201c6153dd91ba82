// Stands in for the weighing module's Ethernet interface: a TCP server on loopback answering one line per request.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace DeviceStandIn
{
	/// <summary>
	/// Serves any number of connections at once, each on its own thread, all sharing one Module.
	/// Port 0 binds a free port; Port tells which after Start.
	/// </summary>
	public class Server : IDisposable
	{
		readonly TcpListener listener;
		readonly List<TcpClient> clients = new List<TcpClient>();
		Thread acceptThread;
		volatile bool running;

		public Module Module { get; private set; }
		public int Port { get; private set; }

		public Server(Module module, int port = 4001)
		{
			Module = module;
			listener = new TcpListener(IPAddress.Loopback, port);
		}

		public void Start()
		{
			listener.Start();
			Port = ((IPEndPoint)listener.LocalEndpoint).Port;
			Module.EthPort = Port;
			running = true;
			acceptThread = new Thread(AcceptLoop) { IsBackground = true, Name = "accept" };
			acceptThread.Start();
		}

		/// <summary>Load on platform 1..4 (platform 1 for MW01 and MWMH).</summary>
		public void SetLoad(int platform, double load)
		{
			Module.SetLoad(platform, load);
		}

		public void Stop()
		{
			if (!running)
				return;
			running = false;
			listener.Stop();
			lock (clients)
			{
				foreach (TcpClient c in clients)
					c.Close();
				clients.Clear();
			}
			acceptThread.Join(2000);
		}

		public void Dispose()
		{
			Stop();
		}

		void AcceptLoop()
		{
			while (running)
			{
				TcpClient client;
				try { client = listener.AcceptTcpClient(); }
				catch (Exception) { break; }   // listener stopped
				lock (clients)
					clients.Add(client);
				new Thread(() => Serve(client)) { IsBackground = true, Name = "client" }.Start();
			}
		}

		void Serve(TcpClient client)
		{
			try
			{
				NetworkStream stream = client.GetStream();
				MemoryStream line = new MemoryStream();
				byte[] buffer = new byte[4096];
				int n;
				while (running && (n = stream.Read(buffer, 0, buffer.Length)) > 0)
				{
					for (int i = 0; i < n; i++)
					{
						if (buffer[i] != (byte)'\n')
						{
							line.WriteByte(buffer[i]);
							continue;
						}
						byte[] bytes = line.ToArray();
						line.SetLength(0);
						int len = bytes.Length;
						if (len > 0 && bytes[len - 1] == (byte)'\r')
							Array.Resize(ref bytes, --len);
						if (len == 0)
							continue;   // the blank line WriteLine adds after each frame
						string reply = Module.Handle(bytes);
						if (reply != null)
						{
							byte[] outBytes = Encoding.ASCII.GetBytes(reply);
							stream.Write(outBytes, 0, outBytes.Length);
						}
					}
				}
			}
			catch (Exception) { }   // connection closed by either side
			finally
			{
				lock (clients)
					clients.Remove(client);
				client.Close();
			}
		}
	}
}
