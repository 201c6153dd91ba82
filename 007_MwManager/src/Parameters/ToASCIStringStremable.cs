using System;
using System.IO;
using MwManager.Utils;

namespace MwManager.Parameters
{
    /// <summary>
    /// Base of every fixed-size binary image exchanged with a module. The image is Size bytes,
    /// little-endian, and travels as two lowercase hex characters per byte.
    /// </summary>
    public abstract class ToASCIStringStremable : IDisposable
    {
        protected BinaryReader reader;
        protected BinaryWriter writer;

        /// <summary>
        /// Length of the image in bytes.
        /// </summary>
        public abstract int Size { get; }

        /// <summary>
        /// Writes the fields with writer, in image order.
        /// </summary>
        protected abstract void SmarkajDoStrumienia();

        /// <summary>
        /// Reads the fields with reader, in image order.
        /// </summary>
        protected abstract void ReadFromStream();

        /// <summary>
        /// Bytes not written by SmarkajDoStrumienia stay zero.
        /// </summary>
        public string PackToASCIIString()
        {
            byte[] buffer = new byte[Size];
            CloseWriter();
            writer = new BinaryWriter(new MemoryStream(buffer));
            SmarkajDoStrumienia();
            writer.Flush();
            return Utilities.ConvertBytesToASCIIString(ref buffer);
        }

        /// <summary>
        /// A string shorter than 2 x Size leaves the missing bytes zero.
        /// </summary>
        public void UnpackFromASCIIString(string ASCIIString)
        {
            byte[] buffer = new byte[Size];
            Utilities.ConvertASCIIStringToBytes(ASCIIString, ref buffer);
            CloseReader();
            reader = new BinaryReader(new MemoryStream(buffer));
            ReadFromStream();
        }

        private void CloseReader()
        {
            if (reader != null)
                reader.Close();
            reader = null;
        }

        private void CloseWriter()
        {
            if (writer != null)
                writer.Close();
            writer = null;
        }

        public void Dispose()
        {
            CloseReader();
            CloseWriter();
        }
    }
}
