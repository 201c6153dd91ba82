/*
 * Frames MW02 commands as binary datagrams: an eight-byte little-endian header of sequence, a
 * fixed 16-bit value 50, the module address and the RS frame type, followed by the ASCII command
 * with no checksum or terminator. A reply starts with a 32-bit value that is skipped and a signed
 * status byte. A None status means the rest is tab-separated text that is checked for command
 * group and module status; any other status becomes an exception.
 */
using System;
using System.Text;
using System.IO;

namespace Zalvolia.Measurment.Weights
{
    class MW02UDP : MW02
    {
        /// <summary>
        /// Written as the first four bytes of every request.
        /// </summary>
        int sequence;

        public MW02UDP(IComChannel ch, byte address)
            : base(ch, address)
        {
        }

        protected override byte[] SendPrepareData(String command)
        {
            byte[] cmd = Encoding.ASCII.GetBytes(command);
            // Command length plus the 8 header bytes; the string length equals the byte count
            // because ASCII encodes each character as one byte, so "4\t1\t" makes a 12-byte
            // datagram.
            byte[] data = new byte[command.Length + 8];

            BinaryWriter writer = new BinaryWriter(new MemoryStream(data), Encoding.ASCII);

            writer.Write(sequence);
            writer.Write((short)50);
            writer.Write(Address);
            writer.Write((byte)ABMFrameType.RS);
            writer.Write(cmd);
			writer.Flush();

            return data;
        }
        protected override string DecodeFrame(byte[] response)
        {
			MemoryStream ms = new MemoryStream(response);
			BinaryReader reader = new BinaryReader(ms);

            // Skips the first four bytes unchecked; a reply shorter than five bytes throws
            // EndOfStreamException here or on the status read.
            reader.ReadInt32();
            sbyte err = reader.ReadSByte();

            switch (err)
            {
                case (sbyte)ABMErrorId.None:
                    // The text starts at offset 5; unlike MW02RS, there is no address or checksum
                    // to verify.
                    string resp = Encoding.ASCII.GetString(response, (int)ms.Position, response.Length - (int)ms.Position);
                    // A reply text "4\t1\tname\t0\t" gives the fields "4", "1", "name", "0" and an
                    // empty last field.
                    string[] r = resp.Split('\t');
                    byte commandGroup = Convert.ToByte(r[0], 10);
                    if (CommandGroup != commandGroup)
                        throw new Exception("Response error 6 (bad response command group)");

                    // The status is the second-last field because of the trailing tab; the example
                    // returns "1\tname\t".
                    int exState = int.Parse(r[r.Length - 2]);
                    switch (exState)
                    {
                        case 0x0:
                            {
                                StringBuilder result = new StringBuilder();

                                for (int I = 1; I < r.Length - 2; I++)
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
                        case -102:
                            throw new Exception("Incorrect parameter value");
                        case -103:
                            throw new Exception("Unable to execute comand");

                        default:
                            throw new Exception("Unknown command result");
                    }

                case (sbyte)ABMErrorId.Timeout:
                    throw new Exception("Device timeout");
                case (sbyte)ABMErrorId.CRC:
                    throw new Exception("Device CRC Error");
                case (sbyte)ABMErrorId.Way:
                    throw new Exception("Device response to short");
                case (sbyte)ABMErrorId.Code:
                    throw new Exception("Device invalid frame prefix");
                case (sbyte)ABMErrorId.PortBusy:
                    throw new Exception("Device port busy");
                case (sbyte)ABMErrorId.Other:
                    {
                        // For Other, the remaining bytes are read as ASCII text and carried in the
                        // exception message.
                        string msg = Encoding.ASCII.GetString(response, (int)ms.Position, response.Length - (int)ms.Position);
                        throw new Exception(String.Format("Device other exception\r\n{0}",msg));
                    }
                default:
                    throw new Exception("Device incorrect state");
            }
        }
    }
}
