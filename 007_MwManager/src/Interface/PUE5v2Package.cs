/*
 * Frames a request for a group, subgroup and optional channel, and checks the device's reply to
 * it. GetData appends tab-terminated group, subgroup, channel minus one when the channel is above
 * zero, and data, after a start character and two-hex-digit address. It ends with an XOR checksum
 * and the end string, and records the address. The CheckResponse overloads pass the reply to
 * DecodeFrame, which accepts it only if it has at least seven bytes, starts with byte 7, and has
 * matching checksum, group and subgroup. With a nonzero address, it must also carry the recorded
 * address.
 */
using System;
using System.Text;

namespace MwManager.Interface
{
	internal class PUE5v2Package : IPackage
	{
		string group;
		string subgroup;
		string data;			// oprócz grupy i podgrupy mo¿e wystêpowaæ sk³adnik data
		int resendCounter;		// liczba ponowieñ lokalnych w przypadku timeout'u
		string response;
		int timeout;			// jeœli 0 -> timeout szyny, jeœli nie to timeout pakietu
		bool causeEvent;
		const char separator = '\t';
		private int Address;
		/// <summary>
		/// 0 means no channel field; read by the three-argument GetData.
		/// </summary>
		private byte channel;

		public PUE5v2Package(string group, string subgroup, bool CauseConnLostEvent, string data, int timeout, int reSendCounter)
		{
			this.group = group;
			this.subgroup = subgroup;
			this.data = data;
			this.timeout = timeout;
			this.causeEvent = CauseConnLostEvent;
			this.resendCounter = reSendCounter;
			this.response = string.Empty;
		}

		public PUE5v2Package(string group, string subgroup, bool CauseConnLostEvent)
			: this(group, subgroup, CauseConnLostEvent, string.Empty, 0, 0)
		{ }

		public PUE5v2Package(string group, string subgroup, string data, int timeout)
			: this(group, subgroup, true, data, timeout, 0) { }

		public PUE5v2Package(string group, string subgroup, string data)
			: this(group, subgroup, true, data, 0, 0) { }

		public PUE5v2Package(string group, string subgroup, int timeout, int reSendCounter)
			: this(group, subgroup, true, string.Empty, timeout, reSendCounter) { }

		public PUE5v2Package(string group, string subgroup, int timeout)
			: this(group, subgroup, true, string.Empty, timeout, 0) { }

		public PUE5v2Package(string group, string subgroup)
			: this(group, subgroup, true, string.Empty, 0, 0) { }

		public int Channel
		{
			get { return channel; }
			// Keeps the low eight bits of the value, so in an unchecked context 257 is stored as 1
			// and -1 as 255.
			set { channel = (byte)value;  }
		}

		public int ReSendCount
		{
			get { return resendCounter; }
		}

		public int Timeout
		{
			get { return timeout; }
		}

		public string Response
		{
			get { return response; }
			set { response = value; }
		}

		public bool CauseEvent
		{
			get { return causeEvent; }
		}

		public string GetData(byte sof, byte address, string eof)
		{
			// Passes the Channel property, so channel 0 produces a frame without a channel field.
			return GetData(sof, address, channel, eof);
		}

		public string GetData(byte sof, byte address, byte channel, string eof)
		{
			Address = address;
			string packBody = group + separator + subgroup + separator;
			if (channel > 0)
				packBody += (channel - 1) + "" + separator;
			if (data != string.Empty)
				packBody += data + separator;

			string body = ((char)sof).ToString() + address.ToString("X2") + packBody;
			return body + GetCrc(body).ToString("X2") + eof;
		}

		#region interface members
		public bool CheckResponse(string odpowiedz)
		{
			ASCIIEncoding encoding = new ASCIIEncoding();
			return DecodeFrame(encoding.GetBytes(odpowiedz), 0, 0);
		}

		public bool CheckResponse(string odpowiedz, byte address)
		{
			// Forwards with channel 0.
			return CheckResponse(odpowiedz, address, 0);
		}

		public bool CheckResponse(string odpowiedz, byte address, byte channel)
		{
			ASCIIEncoding encoding = new ASCIIEncoding();
			return DecodeFrame(encoding.GetBytes(odpowiedz), address, channel);
		}
		#endregion

		/// <summary>
		/// Checks the checksum, group, subgroup and, for a nonzero address, the recorded address; a
		/// channel field in the reply is covered by the checksum but is not compared with the
		/// channel argument.
		/// </summary>
		private bool DecodeFrame(byte[] resp, byte address, byte channel)
		{
			if (resp.Length < 7)
				return false;
			byte sof = resp[0];
			if (sof != 7)
				return false;
			// zdekoduj odpowiedŸ
			string responseFrame = System.Text.Encoding.ASCII.GetString(resp);
			string[] items = responseFrame.Split(new char[] { separator });
			// The checksum spans all bytes through the last tab; a reply with no tab is rejected.
			int outputLen = responseFrame.LastIndexOf(separator);
			if (outputLen < 0) return false;
			outputLen++;
			byte crc = 0;
			try
			{
				// The two hex digits after the last tab are the sent checksum; anything non-hex
				// throws and rejects the reply.
				crc = System.Convert.ToByte(items[items.Length - 1].Substring(0, 2), 16);
			}
			catch (Exception) { return false; }
			sof = GetCrc(responseFrame, outputLen);
			// sprawdŸ CRC
			if (crc != sof)
				return false;
			// sprawdŸ grupê i podgrupê
			try
			{
				// The first field is the start byte, two address digits and the group, so the
				// group starts at index 3.
				if (items[0].Substring(3) != group)
					return false;
				if (items[1] != subgroup)
					return false;
			}
			catch (Exception) { return false; }

			// sprawdŸ adres
			if (address > 0)
			{
				// The reply's address is read from characters 1 and 2 and compared with the
				// address that GetData recorded.
				string resp_adres = items[0].Substring(1, 2);
				try { crc = System.Convert.ToByte(resp_adres, 16); }
				catch
				{
					return false;
				}
				if (Address != crc)
					return false;

			}
			return true;
		}

		/// <summary>
		/// Liczy XOR z bajtów ca³ego ci¹gu
		/// </summary>
		/// <param name="str"></param>
		/// <returns></returns>
		private byte GetCrc(string str)
		{
			return GetCrc(str, str.Length);
		}

		/// <summary>
		/// Liczy XOR z bajtów ci¹gu
		/// </summary>
		/// <param name="str"></param>
		/// <param name="len"></param>
		/// <returns></returns>
		private byte GetCrc(string str, int len)
		{
			// XOR of the first len ASCII bytes, with any character outside ASCII counted as '?'.
			byte[] data = Encoding.ASCII.GetBytes(str);
			byte crc = 0;
			for (int i = 0; i < len; i++)
			{
				crc ^= data[i];
			}
			return crc;
		}



		public override string ToString()
		{
			return group.ToString() + " " + subgroup.ToString();
		}
	}
}
