/*
 * Holds one fixed-layout record filled from the base class's reader: ReadFromStream reads the
 * numeric fields, then six date and time bytes, then the GUID characters, in the order the stream
 * stores them.
 */
using MwManager.Parameters;

namespace MwManager.GUI.Controls
{
    public class Data4Alibi : ToASCIStringStremable
    {
        #region
        public uint id = 0;
        public float masa = 0.0F;
        public byte jedm = 0;
        public byte prec = 0;
        public float tara = 0.0F;
        public byte stab = 0;
        public byte year;
        public byte month;
        public byte day;
        public byte hour;
        public byte min;
        public byte sek;
        public char[] GUID;
        public char[] future;
        #endregion

        /// <summary>
        /// Constant record size of 64 reported to the base class.
        /// </summary>
        public override int Size
        {
            get { return 64; }
        }

        /// <summary>
        /// Arrays are allocated here because ReadFromStream writes GUID by index.
        /// </summary>
        public Data4Alibi()
        {
            GUID = new char[32];
            future = new char[11];
        }

        /// <summary>
        /// czyta dane ze strumienia binarnego
        /// </summary>
        protected override void ReadFromStream()
        {
            // Reads must keep this exact order; swapping any two shifts every later value.
            id = (uint)reader.ReadUInt32();
            masa = reader.ReadSingle();
            jedm = reader.ReadByte();
            prec = reader.ReadByte();
            tara = reader.ReadSingle();
            stab = reader.ReadByte();
            year = reader.ReadByte();
            month = reader.ReadByte();
            day = reader.ReadByte();
            hour = reader.ReadByte();
            min = reader.ReadByte();
            sek = reader.ReadByte();
            // The loop bound comes from the array, so the 32 set in the constructor decides how
            // many characters are read.
            for (int n = 0; n < GUID.Length; n++)
            {
                GUID[n] = (char)reader.ReadChar();
            }
        }

        protected override void SmarkajDoStrumienia()
        {
        }
    }
}
