/*
 * Builds the text request frame for one group and subgroup and validates the device's reply to it.
 * GetData writes the start character, the address as two hex digits, then group, subgroup and any
 * data, each followed by a tab, then an XOR checksum in two hex digits and the end string. It also
 * records the address it used. CheckResponse decodes a reply through DecodeFrame, which checks
 * length, start byte, checksum, group and subgroup. When given a nonzero address, it also checks
 * the address that GetData recorded, so GetData must run before that check. The shorter
 * constructors only fill in defaults.
 */
using System;
using System.Text;

namespace MwManager.Interface
{
	internal class Mw01Package : IPackage
	{
		string group;
		string subgroup;
		string data;			// oprócz grupy i podgrupy mo¿e wystêpowaæ sk³adnik data
		/// <summary>
		/// 0 makes the interface fall back to its own attempt count.
		/// </summary>
		int resendCounter;		// liczba ponowieñ lokalnych w przypadku timeout'u
		string response;
		int timeout;			// jeœli 0 -> timeout szyny, jeœli nie to timeout pakietu
		bool causeEvent;
		const char separator = '\t';
		/// <summary>
		/// Address from the last GetData call; DecodeFrame compares reply addresses with this
		/// value, not with its own address argument, and it stays 0 until GetData runs.
		/// </summary>
		private int Address;

		public Mw01Package(string group, string subgroup, bool CauseConnLostEvent, string data, int timeout, int reSendCounter)
		{
			this.group = group;
			this.subgroup = subgroup;
			this.data = data;
			this.timeout = timeout;
			this.causeEvent = CauseConnLostEvent;
			this.resendCounter = reSendCounter;
			this.response = string.Empty;
		}

		public Mw01Package(string group, string subgroup, bool CauseConnLostEvent)
			: this(group, subgroup, CauseConnLostEvent, string.Empty, 0, 0)
		{ }

		public Mw01Package(string group, string subgroup, string data, int timeout)
			: this(group, subgroup, true, data, timeout, 0) { }

		public Mw01Package(string group, string subgroup, string data)
			: this(group, subgroup, true, data, 0, 0) { }

		public Mw01Package(string group, string subgroup, int timeout, int reSendCounter)
			: this(group, subgroup, true, string.Empty, timeout, reSendCounter) { }

		public Mw01Package(string group, string subgroup, int timeout)
			: this(group, subgroup, true, string.Empty, timeout, 0) { }

		public Mw01Package(string group, string subgroup)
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
			string body = group + separator + subgroup + separator;
			// Empty data adds no field, so the subgroup's tab is the last one before the checksum.
			if (data != string.Empty)
				body += data + separator;
			string output = ((char)sof).ToString() + address.ToString("X2") + body;
			return output + GetCrc(output).ToString("X2") + eof;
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
			// Replies shorter than seven bytes fail before any parsing.
			if (resp.Length < 7)
				return false;
			byte sof = resp[0];
			// A reply must start with byte 7, whatever start byte the request used.
			if (sof != 7)
				return false;
			// zdekoduj odpowiedŸ
			string responseFrame = System.Text.Encoding.ASCII.GetString(resp);
			string[] items = responseFrame.Split(new char[] { separator });
			// The checksum covers every byte up to and including the last tab; the two hex digits
			// after that tab are the checksum the device sent.
			int outputLen = responseFrame.LastIndexOf(separator);
			if (outputLen < 0) return false;
			outputLen++;
			byte crc = 0;
			try
			{
				// Fails if fewer than two characters or non-hex characters follow the last tab;
				// any trailing characters after the two digits are ignored.
				crc = System.Convert.ToByte(items[items.Length - 1].Substring(0, 2), 16);
			}
			catch (Exception) { return false; }
			sof = GetCrc(responseFrame, outputLen);
			// sprawd¿ CRC
			if (crc != sof)
				return false;
			// sprawd¿ grupê i podgrupê
			try
			{
				// The first field begins with the start byte and two address digits, so
				// Substring(3) leaves only the group.
				if (items[0].Substring(3) != group)
					return false;
				if (items[1] != subgroup)
					return false;
			}
			catch (Exception) { return false; }
			// sprawd¿ adres
			if (address > 0)
			{
				// Runs only for a nonzero address; CheckResponse without an address passes 0 and
				// skips this check.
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
			// Characters outside ASCII become '?' before they are XORed; len must not exceed the
			// byte count.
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
			// Example: group "A" and subgroup "B" give "A B".
			return group.ToString() + " " + subgroup.ToString();
		}
	}
}
