/*
 * Frames MW02 commands for a serial line: each request is a start character, the module address as
 * two hex digits, the command text and a two-hex-digit XOR checksum, ended by CR LF. Replies are
 * checked for length, a leading 0x07 byte, checksum, address and command group, and then the
 * status field decides between returning the payload and throwing.
 */
using System;
using System.Text;

namespace Zalvolia.Measurment.Weights
{
    class MW02RS : MW02
    {
        /// <summary>
        /// Prepended as the first character of every request frame and included in its checksum.
        /// </summary>
        private const char m_Soh = '\x06';

        public MW02RS(IComChannel ch, byte address)
            : base(ch, address)
        {
        }

        /// <summary>
        /// XORs the first len ASCII bytes; DecodeFrame passes a len that stops after the last tab,
        /// so the checksum digits themselves are excluded.
        /// </summary>
        byte GetCrc(string str, int len)
        {
            byte[] strb = Encoding.ASCII.GetBytes(str);
            byte ret = 0x00;
            for (int I = 0; I < len; I++)
            {
                ret ^= strb[I];
            }

            return ret;
        }

        #region Weight Members

        protected override byte[] SendPrepareData(string command)
        {
            // For address 1 and command "4\t1\t", the bytes 0x06, '0', '1', '4', tab, '1', tab XOR
            // to 0x02, so the frame is 0x06 "01" "4\t1\t" "02" CR LF.
            string strBase = String.Format("{0}{1:X2}{2}", m_Soh, this.Address, command);
            byte crc = GetCrc(strBase, strBase.Length);

            return Encoding.ASCII.GetBytes(String.Format("{0}{1:X2}\r\n", strBase, crc));
        }

        protected override string DecodeFrame(byte[] resp)
        {
            // Seven bytes is the minimum length accepted.
            if (resp.Length < 7)
                throw new Exception(String.Format("Frame error 1 (length)"));
            byte startMarker = resp[0];

            if (startMarker != 0x07)
                throw new Exception(String.Format("Frame error 2 (start marker)"));
            string str = Encoding.ASCII.GetString(resp);
            // Field 0 holds the start byte, the address digits and the group digit; the middle
            // fields are the payload, the second-last field is the status, and the last field
            // starts with the checksum digits.
            string[] r = str.Split('\t');
                       
            int crcPos = str.LastIndexOf("\t");

            if (crcPos < 0)
                throw new Exception(String.Format("Frame error 3 (crc pos)"));
            
            crcPos += 1;

            // Substring(0, 2) reads only the two checksum digits, so a CR left at the end of the
            // last field does not matter.
            byte rcrc = Convert.ToByte(r[r.Length-1].Substring(0, 2), 16);
            byte crc = GetCrc(str, crcPos);
            if (rcrc != crc)
                throw new Exception(String.Format("Frame error 4 (bad crc)") );

            byte address = Convert.ToByte(r[0].Substring(1, 2), 16);
            if (this.Address != address)
                throw new Exception(String.Format("Frame error 5 (bad response address)"));

            // The group is a single decimal digit at position 3, so only groups 0 to 9 can match.
            byte commandGroup = Convert.ToByte(r[0].Substring(3, 1), 10);
            if (CommandGroup != commandGroup)
                throw new Exception(String.Format("Frame error 6 (bad response command group)"));

            // Status zero returns field 1 up to the field before the status, each followed by a
            // tab, so the echoed command id becomes the first field that MW02 sees.
            int exState = int.Parse(r[r.Length-2]);
            switch (exState)
            {
                case 0x0:
                    {
                        StringBuilder result = new StringBuilder();

                        for (int I = 1; I < r.Length-2; I++)
                        {
                            result.Append(r[I]);
                            result.Append('\t');
                        }

                        return result.ToString();
                    }
                case 100:
                    throw new Exception("Unknown command");
                case 101:
                    throw new Exception("Not enough paremeters");
                case 102:
                    throw new Exception("Incorrect parameter value");
                case 103:
                    throw new Exception("Unable to execute command");
                // Both signs of 102 and 103 map to the same messages.
                case -102:
                    throw new Exception("Incorrect parameter value");
                case -103:
                    throw new Exception("Unable to execute comand");

                default:
                    throw new Exception("Unknown command result");
            }
        }

        #endregion
    }
}
