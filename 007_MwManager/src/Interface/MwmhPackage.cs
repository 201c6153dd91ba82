/*
 * Frames one request for a group and subgroup and checks the device's reply to it. GetData builds
 * start character, two-hex-digit address, tab-terminated group, subgroup and optional data,
 * appends an XOR checksum in two hex digits plus the end string, and keeps the address for later.
 * DecodeFrame, reached through either CheckResponse overload, accepts only a reply of at least
 * seven bytes that starts with byte 7, carries a matching checksum, group and subgroup, and, when
 * a nonzero address is given, the address kept by GetData. The constructor overloads only supply
 * defaults.
 */
using System;
using System.Text;

namespace MwManager.Interface
{
	class MwmhPackage : IPackage
	{
		string group;
		string subgroup;
		string data;			// oprócz grupy i podgrupy mo¿e wystêpowaæ sk³adnik data
		int resendCounter;		// liczba ponowieñ lokalnych w przypadku timeout'u
		string response;
		/// <summary>
		/// 0 makes the interface use its own receive timeout instead.
		/// </summary>
		int timeout;			// jeœli 0 -> timeout szyny, jeœli nie to timeout pakietu
		bool causeEvent;
		const char separator = '\t';
		/// <summary>
		/// Set by GetData and compared with the reply's address digits; it remains 0 before the
		/// first GetData call.
		/// </summary>
		private int Address;

		public MwmhPackage(string group, string subgroup, bool CauseConnLostEvent, string data, int timeout, int reSendCounter)
		{
			this.group = group;
			this.subgroup = subgroup;
			this.data = data;
			this.timeout = timeout;
			this.causeEvent = CauseConnLostEvent;
			this.resendCounter = reSendCounter;
			this.response = string.Empty;
		}

		public MwmhPackage(string group, string subgroup, bool CauseConnLostEvent)
			: this(group, subgroup, CauseConnLostEvent, string.Empty, 0, 0)
		{ }

		public MwmhPackage(string group, string subgroup, string data, int timeout)
			: this(group, subgroup, true, data, timeout, 0) { }

		public MwmhPackage(string group, string subgroup, string data)
			: this(group, subgroup, true, data, 0, 0) { }

		public MwmhPackage(string group, string subgroup, int timeout, int reSendCounter)
			: this(group, subgroup, true, string.Empty, timeout, reSendCounter) { }

		public MwmhPackage(string group, string subgroup, int timeout)
			: this(group, subgroup, true, string.Empty, timeout, 0) { }

		public MwmhPackage(string group, string subgroup)
			: this(group, subgroup, true, string.Empty, 0, 0) { }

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
			Address = address;
			string packBody = group + separator + subgroup + separator;
			if (data != string.Empty)
				packBody += data + separator;
			
			string body = ((char)sof).ToString() + address.ToString("X2") + packBody;
			// The checksum is the XOR of every byte of body, written as two uppercase hex digits;
			// for example, bytes XORing to 0x0C give "0C".
			return body + GetCrc(body).ToString("X2") + eof;
		}

		public bool CheckResponse(string odpowiedz)
		{
			ASCIIEncoding encoding = new ASCIIEncoding();
			return DecodeFrame(encoding.GetBytes(odpowiedz), 0);
		}

		public bool CheckResponse(string odpowiedz, byte address)
		{
			ASCIIEncoding encoding = new ASCIIEncoding();
			return DecodeFrame(encoding.GetBytes(odpowiedz), address);
		}

		private bool DecodeFrame(byte[] resp, byte address)
		{
			if (resp.Length < 7)
				return false;
			byte sof = resp[0];
			if (sof != 7)
				return false;
			// zdekoduj odpowiedŸ
			string responseFrame = System.Text.Encoding.ASCII.GetString(resp);
			string[] items = responseFrame.Split(new char[] { separator });
			// Position of the last tab; the checksum is computed over all bytes through it, and
			// its absence rejects the reply.
			int outputLen = responseFrame.LastIndexOf(separator);
			if (outputLen < 0) return false;
			outputLen++;
			byte crc = 0;
			try
			{
				// The sent checksum is read from the first two characters after the last tab, so a
				// trailing line ending does not disturb it.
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
				// Substring(3) drops the start byte and the two address digits; a first field
				// shorter than three characters throws and is rejected.
				if (items[0].Substring(3) != group)
					return false;
				if (items[1] != subgroup)
					return false;
			}
			catch (Exception) { return false; }
			// sprawdŸ adres
			if (address > 0)
			{
				// Address digits are characters 1 and 2 of the first field.
				string resp_adres = items[0].Substring(1, 2);
				try { crc = System.Convert.ToByte(resp_adres, 16); } catch { return false; }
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
			// Only the first len bytes are XORed; len must not exceed the string's byte count.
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
			// Shows the request as group and subgroup separated by a space.
			return group.ToString() + " " + subgroup.ToString();
		}
	}
}
