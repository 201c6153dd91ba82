// Stands in for the weighing module's frame layer: parses the program's 0x06 request frames and builds 0x07 replies.
using System.Collections.Generic;
using System.Text;

namespace DeviceStandIn
{
	/// <summary>A parsed request: 0x06 AA G \t S \t [field \t]... CC.</summary>
	public class Request
	{
		public string Address;
		public string Group;
		public string Sub;
		public List<string> Fields;
		public bool ChecksumOk;
	}

	public static class Frame
	{
		public static byte Xor(byte[] data, int len)
		{
			byte crc = 0;
			for (int i = 0; i < len; i++)
				crc ^= data[i];
			return crc;
		}

		/// <summary>Returns null when the line is no 0x06 frame with a group and a subgroup.</summary>
		public static Request Parse(byte[] line)
		{
			if (line.Length < 7 || line[0] != 6)
				return null;
			int lastTab = System.Array.LastIndexOf(line, (byte)'\t');
			if (lastTab < 3)
				return null;
			string text = Encoding.ASCII.GetString(line);
			string[] items = text.Substring(3, lastTab - 3).Split('\t');
			if (items.Length < 2)
				return null;
			string cc = text.Substring(lastTab + 1);
			byte crc;
			bool ok = cc.Length >= 2 && byte.TryParse(cc.Substring(0, 2), System.Globalization.NumberStyles.HexNumber, null, out crc)
				&& crc == Xor(line, lastTab + 1);
			return new Request
			{
				Address = text.Substring(1, 2),
				Group = items[0],
				Sub = items[1],
				Fields = new List<string>(items).GetRange(2, items.Length - 2),
				ChecksumOk = ok
			};
		}

		/// <summary>0x07 AA G \t S \t field \t ... CC \r\n, CC = XOR of every byte before it.</summary>
		public static string Build(string address, string group, string sub, IEnumerable<string> fields)
		{
			StringBuilder sb = new StringBuilder();
			sb.Append('\u0007').Append(address).Append(group).Append('\t').Append(sub).Append('\t');
			foreach (string f in fields)
				sb.Append(f).Append('\t');
			byte[] body = Encoding.ASCII.GetBytes(sb.ToString());
			return sb.ToString() + Xor(body, body.Length).ToString("X2") + "\r\n";
		}
	}
}
