/*
 * Talks to a device over one TCP connection: requests go out as text frames and each reply is read
 * back as one line. The constructor reads the timeout, retry count and connect wait from
 * FlexibleConfig, then connects through SetEthParams. OpenInterface and ResetInterface reuse
 * SetEthParams to close and rebuild the client. Both Send overloads hold a lock on the instance,
 * reconnect when the client is missing or disconnected, and retry up to an attempt limit.
 * ConnectionTrouble is raised before each reconnect, and ConnectionLost when a reconnect fails or
 * every attempt has failed.
 */
using System;
using System.Net.Sockets;
using MwManager.Utils;
using System.Threading;
using MwManager.GUI;
using System.IO;

namespace MwManager.Interface
{
	internal class Ethernet : IInterface
	{
		/// <summary>
		/// Line ending handed to each package's GetData, so it closes every frame the IPackage
		/// overload sends.
		/// </summary>
		string eofStr = "\r\n";
		/// <summary>
		/// Default attempt count for packages whose ReSendCount is zero or less; comes from the
		/// "ReSendCounter" setting, or 1 when the setting is absent.
		/// </summary>
		private int ReSendCounter;
		private TcpClient m_Tcp;
		private MwManager.Parameters.EthernetParam param;
		/// <summary>
		/// Milliseconds SetEthParams waits for a connect to finish before it gives up; comes from
		/// "TcpReconTime", or 150 when absent.
		/// </summary>
		private int ReconTime;
        /// <summary>
        /// Receive timeout for packages that give none, and the send and receive timeout of every
        /// new client; the constructor replaces 150 with "TcpTimeout", or 200 when that is absent.
        /// </summary>
        private int timeout = 150;
        #region Events
        public event EventHandler ConnectionLost;
		public event EventHandler ConnectionTrouble;
		#endregion

		/// <summary>
		/// Sent as two hex digits after the start byte, so 255 goes out as "FF".
		/// </summary>
		private byte Address = 255;	// broadcast
		/// <summary>
		/// Start byte passed to GetData for requests; the packages expect replies to start with
		/// byte 7 instead.
		/// </summary>
		private byte Sof = 6;

		#region WlasciwosciPubliczne
		public MwManager.GUI.InterfaceEnum interfaceType
		{
			get { return InterfaceEnum.TCP; }
		}

		public int Timeout
		{
			get { return timeout; }
			set { timeout = value; }
		}

		public string EofChar
		{
			get { return eofStr; }
			set { eofStr = value; }
		}

		public bool IsOpen
		{
			// False both when there is no client, as after CloseInterface or a timed-out connect,
			// and when the client reports itself disconnected.
			get 
			{ 
				if (m_Tcp == null) 
					return false;
				return m_Tcp.Connected; 
			}
		}

		public TcpClient M_Tcp
		{
			get { return m_Tcp; }
			set { m_Tcp = value; }
		}

		public MwManager.Parameters.EthernetParam Param
		{
			get { return param; }
		}

		public string GetAns
		{ get { return ""; } }

		#endregion

		/// <param name="dlugosc">iloœæ znaków</param>
		/// <param name="powtorzenia">iloœæ powtórzeñ</param>
		public bool Send(byte[] tablica, int dlugosc, int powtorzenia, ref byte[] rx_bufor)
		{
			// This overload always makes three attempts with a 150 ms receive timeout, whatever
			// the configured values are.
			int ReSendCounter = 3;
			char[] buffer = new char[dlugosc];
			if (m_Tcp != null)
				m_Tcp.ReceiveTimeout = 150;
			int ile = 0;
			lock (this)
			{
				while (ile < ReSendCounter)
				{
					if (m_Tcp == null || !m_Tcp.Connected)
					{
						OnConnectionTrouble(EventArgs.Empty);
						if (!this.ResetInterface())
						{
							OnConnectionLost(EventArgs.Empty);
							return false;
						}
					}

					try
					{
						NetworkStream ns = m_Tcp.GetStream();
						StreamReader reader = new StreamReader(ns);
						StreamWriter writer = new StreamWriter(ns);
						reader.DiscardBufferedData();
						Array.Copy(tablica, buffer, dlugosc);
						writer.Write(buffer, 0, dlugosc);
						writer.Flush();

						string response = string.Empty;
						// ReadLine waits for a line ending until the receive timeout; a timeout
						// surfaces as an exception, caught below, and counts as a failed attempt.
						response = reader.ReadLine();
						if (response != null && response.Length != 0)
						{	// odpowiedŸ niepusta
							if (response != null && response.Length != 0)
							{	// odpowiedŸ jest prawid³owa
								ile = 0;	//zeruj licznik powtórzeñ
								return true;
							}
							else
								ile++;
						}
					}
					catch (SocketException se)
					{
						int x = se.ErrorCode;
						Logger.Log(se.ErrorCode.ToString() + se.ToString());
						ile++;
					}
					catch (Exception e)
					{
						Logger.Log(e.ToString());
						ile++;
					}
				}
			}
			OnConnectionLost(EventArgs.Empty);
			return false;
		}

		public bool SendPage(int nr_strony, ref byte[] tablica_danych, int rozmiar_danych)
		{
			return true;
		}

		public bool OpenInterface()
		{
			// Opening is the same as reconnecting with the stored parameters.
			return ResetInterface();
		}

        public bool Send_No_Resp(IPackage package)
        {
            return true;
        }

		/// <summary>
		/// Closes the stream and the client, then clears the field so the next Send finds no client
		/// and reconnects; returns false only if closing throws.
		/// </summary>
		public bool CloseInterface()
		{
			try
			{
				if (m_Tcp != null)
				{
					if (m_Tcp.Connected)
						m_Tcp.GetStream().Close();
					m_Tcp.Close();
					m_Tcp = null;
				}
			}
			catch
			{
				return false;
			}
			return true;
		}

		public bool ResetInterface()
		{
			// Reconnects to the address stored in param; SetEthParams closes the old client first.
			bool stat = SetEthParams(param);
			Logger.Log("Reconnect: status = " + stat.ToString());
			return stat;
		}

		public bool Send(IPackage package)
		{
			// Example: a package with ReSendCount 0 and no "ReSendCounter" setting gets one
			// attempt; a package with ReSendCount 4 gets four.
			int ReSendCounter = package.ReSendCount <= 0 ? this.ReSendCounter : package.ReSendCount;
			if (m_Tcp != null)
				m_Tcp.ReceiveTimeout = package.Timeout <= 0 ? timeout : package.Timeout;
			int ile = 0;
			// Serialises sends on one instance, so two callers cannot interleave their writes and
			// reads on the shared stream.
			lock (this)
			{
				while (ile < ReSendCounter)
				{
					if (m_Tcp == null || !m_Tcp.Connected)
					{
						OnConnectionTrouble(EventArgs.Empty);
						if (!this.ResetInterface())
						{
							OnConnectionLost(EventArgs.Empty);
							return false;
						}
					}

					try
					{
						NetworkStream ns = m_Tcp.GetStream();
						StreamReader reader = new StreamReader(ns);
						StreamWriter writer = new StreamWriter(ns);
						reader.DiscardBufferedData();
						package.GetData(Sof, Address, eofStr);
						// WriteLine adds the writer's own newline after the frame, which already
						// ends with eofStr.
						writer.WriteLine(package.GetData(Sof, Address, eofStr));
						writer.Flush();

						string response = string.Empty;
						// An empty or missing line, a bad reply or an exception each count against
						// the limit.
						response = reader.ReadLine();
						if (response != null && response.Length != 0)
						{	// odpowiedŸ niepusta
							
							// The package checks the start byte, checksum, group and subgroup, so
							// a reply meant for a different request fails and is retried.
							if (package.CheckResponse(response))
							{	// odpowiedŸ jest prawid³owa
								package.Response = response;
								ile = 0;	//zeruj licznik powtórzeñ
								return true;
							}
							else
								ile++;
						}
						else
							ile++;
					}
					catch (SocketException se)
					{
						int x = se.ErrorCode;
						Logger.Log(se.ErrorCode.ToString() + se.ToString());
						ile++;
					}
					catch (Exception e)
					{
						Logger.Log(e.ToString());
						ile++;
					}
				}
			}
			// Reached only after ReSendCounter failed attempts in a row.
			OnConnectionLost(EventArgs.Empty);
			return false;
		}

		public Ethernet(MwManager.Parameters.EthernetParam EthParams)
		{
			// These settings are read once per instance; later changes take effect only in a new
			// instance.
			if (!FlexibleConfig.GetValue("TcpTimeout", out timeout))
				timeout = 200;
			if (!FlexibleConfig.GetValue("ReSendCounter", out ReSendCounter))
				ReSendCounter = 1;
			if (!FlexibleConfig.GetValue("TcpReconTime", out ReconTime))
				ReconTime = 150;
			// SetEthParams closes this client right away and connects a new one; the constructor
			// ignores the connect result, so callers check IsOpen.
			m_Tcp = new TcpClient();
			SetEthParams(EthParams);
		}

		private void OnConnectionLost(EventArgs e)
		{
			if (ConnectionLost != null)
				ConnectionLost(this, e);
		}

		private void OnConnectionTrouble(EventArgs e)
		{
			if (ConnectionTrouble != null)
				ConnectionTrouble(this, e);
		}

		private bool SetEthParams(MwManager.Parameters.EthernetParam EthParams)
		{
			// Stored before connecting, so a later ResetInterface retries this address even when
			// this attempt fails.
			param = EthParams;
			if (CloseInterface() == false)
				return false;
			bool IsConnected = false;
			try
			{
				m_Tcp = new TcpClient();
				m_Tcp.ReceiveTimeout = timeout;
				m_Tcp.SendTimeout = timeout;
				IAsyncResult ar = m_Tcp.BeginConnect(EthParams.address, EthParams.Port, null, null);
				// If the connect has not finished within ReconTime ms, the client is closed and
				// cleared, which leaves IsOpen false.
				if (ar.AsyncWaitHandle.WaitOne(ReconTime, true) == false)
				{
					m_Tcp.Close();
					m_Tcp = null;
					IsConnected = false;
				}
				else
				{
					// EndConnect throws if the connect ended in an error; the catch blocks below
					// then return false.
					m_Tcp.EndConnect(ar);
 					IsConnected = true;
				}
			}
			catch (SocketException se)
			{
				int x = se.ErrorCode;
				Logger.Log(se.ErrorCode.ToString() + se.ToString());
				IsConnected = false;
			}
			catch (Exception e)
			{
				Logger.Log(e.ToString());
				IsConnected = false;
			}
			return IsConnected;
		}

        public int GetMassRequestSpeed()
        {
            // Fixed value for this transport; OfflineInterface returns 0.
            return 500;
        }
    }
}
