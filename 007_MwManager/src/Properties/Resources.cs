// Stand-in for the generated resources class of MwManager: the images are blank placeholders.
using System.Drawing;
using System.IO;

namespace MwManager.Properties
{
    /// <summary>
    /// The images and the icon the code names, made blank at the size the name suggests (32 px
    /// when it suggests none). Each get returns a new object, as the generated class does.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// Each get builds a new Bitmap through Blank, so two reads never return the same object
        /// and each caller owns, and should dispose, the image it receives; the default Bitmap
        /// constructor makes them 32 bpp ARGB.
        /// </summary>
        internal static Bitmap ActionStart { get { return Blank(32, 32); } }
        internal static Bitmap ActionStop { get { return Blank(32, 32); } }
        internal static Bitmap ActionTarring { get { return Blank(32, 32); } }
        internal static Bitmap ActionZeroing1 { get { return Blank(32, 32); } }
        internal static Bitmap arrow_rotate_clockwise { get { return Blank(32, 32); } }
        /// <summary>
        /// Cable and Cable2 are the only images that are not square: 100 pixels wide and 5 high.
        /// </summary>
        internal static Bitmap Cable { get { return Blank(100, 5); } }
        internal static Bitmap Cable2 { get { return Blank(100, 5); } }
        /// <summary>
        /// Names carrying 16x16, 24x24 or 30x30 get that size in pixels.
        /// </summary>
        internal static Bitmap Cancel_16x16 { get { return Blank(16, 16); } }
        internal static Bitmap cd { get { return Blank(32, 32); } }
        internal static Bitmap CHECK { get { return Blank(32, 32); } }
        internal static Bitmap Check_16x16 { get { return Blank(16, 16); } }
        internal static Bitmap CHECK_SMALL_dis { get { return Blank(32, 32); } }
        internal static Bitmap checkboxbig_glyph2 { get { return Blank(32, 32); } }
        internal static Bitmap checkboxbigbutton3 { get { return Blank(32, 32); } }
        internal static Bitmap checkboxbigbutton4 { get { return Blank(32, 32); } }
        internal static Bitmap checkboxbigbutton5 { get { return Blank(32, 32); } }
        internal static Bitmap clock { get { return Blank(32, 32); } }
        internal static Bitmap clock_play { get { return Blank(32, 32); } }
        internal static Bitmap communication { get { return Blank(32, 32); } }
        internal static Bitmap communication30x30 { get { return Blank(30, 30); } }
        internal static Bitmap connect { get { return Blank(32, 32); } }
        internal static Bitmap Control_Panel { get { return Blank(32, 32); } }
        internal static Bitmap database_icon16x16 { get { return Blank(16, 16); } }
        internal static Bitmap Default_32x32 { get { return Blank(32, 32); } }
        internal static Bitmap Delete_16x16 { get { return Blank(16, 16); } }
        internal static Bitmap disconnect { get { return Blank(32, 32); } }
        internal static Bitmap dowazanie { get { return Blank(32, 32); } }
        internal static Bitmap dozowanieD { get { return Blank(32, 32); } }
        /// <summary>
        /// FINGER, and further down LEFT, LEFTD, RIGHT and RIGHTD, are 24 px although their names
        /// give no size.
        /// </summary>
        internal static Bitmap FINGER { get { return Blank(24, 24); } }
        internal static Bitmap Func { get { return Blank(32, 32); } }
        internal static Bitmap FuncKeyb { get { return Blank(32, 32); } }
        internal static Bitmap Green { get { return Blank(32, 32); } }
        internal static Bitmap HardwareChip { get { return Blank(32, 32); } }
        internal static Bitmap Information_24x24 { get { return Blank(24, 24); } }
        /// <summary>
        /// Information_24x241 has the same size as Information_24x24 but is a separate property
        /// returning its own bitmap.
        /// </summary>
        internal static Bitmap Information_24x241 { get { return Blank(24, 24); } }
        internal static Bitmap internetDeviceVistaIcon { get { return Blank(32, 32); } }
        internal static Bitmap kalibracja_alfa { get { return Blank(32, 32); } }
        internal static Bitmap Lan { get { return Blank(32, 32); } }
        internal static Bitmap LEFT { get { return Blank(24, 24); } }
        internal static Bitmap LEFTD { get { return Blank(24, 24); } }
        /// <summary>
        /// LogoBig is the only 64 px image.
        /// </summary>
        internal static Bitmap LogoBig { get { return Blank(64, 64); } }
        internal static Bitmap masaStartowa { get { return Blank(32, 32); } }
        internal static Bitmap menuWeWy { get { return Blank(32, 32); } }
        /// <summary>
        /// The three module pictures are 96 px, the largest images here.
        /// </summary>
        internal static Bitmap ModulWagowyMW01 { get { return Blank(96, 96); } }
        internal static Bitmap ModulWagowyMW04 { get { return Blank(96, 96); } }
        internal static Bitmap ModułWagowyMWMH { get { return Blank(96, 96); } }
        internal static Bitmap Notatka { get { return Blank(32, 32); } }
        internal static Bitmap Open_24x24 { get { return Blank(24, 24); } }
        internal static Bitmap paramWDynamicznych { get { return Blank(32, 32); } }
        internal static Bitmap paramWejscie { get { return Blank(32, 32); } }
        internal static Bitmap paramWyjscie { get { return Blank(32, 32); } }
        internal static Bitmap reconnect { get { return Blank(32, 32); } }
        internal static Bitmap Red { get { return Blank(32, 32); } }
        internal static Bitmap redbutton { get { return Blank(32, 32); } }
        internal static Bitmap Redo_16x16 { get { return Blank(16, 16); } }
        internal static Bitmap Refresh_24x24 { get { return Blank(24, 24); } }
        internal static Bitmap RIGHT { get { return Blank(24, 24); } }
        internal static Bitmap RIGHTD { get { return Blank(24, 24); } }
        internal static Bitmap Save_24x24 { get { return Blank(24, 24); } }
        internal static Bitmap SaveToFile_24x24 { get { return Blank(24, 24); } }
        internal static Bitmap sbCh1o4 { get { return Blank(32, 32); } }
        internal static Bitmap sbCh2o4 { get { return Blank(32, 32); } }
        internal static Bitmap sbCh3o4 { get { return Blank(32, 32); } }
        internal static Bitmap sbCh4o4 { get { return Blank(32, 32); } }
        internal static Bitmap Settings_24x24 { get { return Blank(24, 24); } }
        internal static Bitmap Settings_32x32 { get { return Blank(32, 32); } }
        internal static Bitmap statystykaMenu { get { return Blank(32, 32); } }
        internal static Bitmap tabheader2 { get { return Blank(32, 32); } }
        internal static Bitmap tempKal { get { return Blank(32, 32); } }
        internal static Bitmap uniwMasa { get { return Blank(32, 32); } }
        internal static Bitmap uniwMasaParabola { get { return Blank(32, 32); } }
        internal static Bitmap Upload_32x32 { get { return Blank(32, 32); } }
        internal static Bitmap wemale { get { return Blank(32, 32); } }
        internal static Bitmap wewystate { get { return Blank(32, 32); } }
        internal static Bitmap White { get { return Blank(32, 32); } }
        internal static Bitmap wykres { get { return Blank(32, 32); } }
        internal static Bitmap WykresFiltry { get { return Blank(32, 32); } }
        internal static Bitmap wyswietlajMaseDynamiczna { get { return Blank(32, 32); } }
        /// <summary>
        /// The X60 images are 60 px, matching the 60 in their names.
        /// </summary>
        internal static Bitmap X60_ICO_ERROR { get { return Blank(60, 60); } }
        internal static Bitmap X60_ICO_INFORMATION { get { return Blank(60, 60); } }
        internal static Bitmap X60_ICO_QUESTION { get { return Blank(60, 60); } }
        internal static Bitmap X60_ICO_WARNING { get { return Blank(60, 60); } }

        /// <summary>
        /// The application icon (input.cs assigns it to Form.Icon).
        /// </summary>
        internal static Icon mm1 { get { return BlankIcon(32); } }

        /// <summary>
        /// Width and height must be positive, or the Bitmap constructor throws ArgumentException;
        /// every size passed above is at least 5.
        /// </summary>
        private static Bitmap Blank(int width, int height)
        {
            return new Bitmap(width, height);
        }

        /// <summary>
        /// A one-image .ico (32 bpp, all pixels zero) built in memory.
        /// </summary>
        private static Icon BlankIcon(int size)
        {
            // Colour data at 32 bpp takes four bytes per pixel: size 32 gives 32 × 32 × 4 = 4096
            // bytes.
            int pixels = size * size * 4;
            // The AND mask has one bit per pixel, with each row padded to a 32-bit boundary: size
            // 32 gives (32 + 31) / 32 × 4 = 4 bytes per row, × 32 rows = 128; size 16 still needs
            // 4 bytes per row, so 64.
            int mask = (size + 31) / 32 * 4 * size;
            MemoryStream stream = new MemoryStream();
            // The writer is never disposed, because disposing a BinaryWriter also closes the
            // MemoryStream that Icon still has to read; BinaryWriter writes little-endian, as the
            // ICO format requires.
            BinaryWriter writer = new BinaryWriter(stream);
            // ICONDIR: reserved, type 1 (icon), one image.
            writer.Write((short)0);
            writer.Write((short)1);
            writer.Write((short)1);
            // ICONDIRENTRY: width, height, colours, reserved, planes, bpp, data size, offset.
            writer.Write((byte)size);
            writer.Write((byte)size);
            // A colour count of 0 means no palette, and a 32 bpp image has none.
            writer.Write((byte)0);
            writer.Write((byte)0);
            writer.Write((short)1);
            writer.Write((short)32);
            // Bytes of image data after the directory: header, colour rows and mask, 40 + 4096 +
            // 128 = 4264 for size 32.
            writer.Write(40 + pixels + mask);
            // The data starts at offset 22, right after the 6-byte ICONDIR and the single 16-byte
            // ICONDIRENTRY.
            writer.Write(22);
            // BITMAPINFOHEADER; the height counts the colour rows and the mask rows.
            writer.Write(40);
            writer.Write(size);
            writer.Write(size * 2);
            writer.Write((short)1);
            writer.Write((short)32);
            // Compression 0 is BI_RGB, meaning uncompressed rows.
            writer.Write(0);
            // Image size repeats the colour plus mask byte count, 4224 for size 32.
            writer.Write(pixels + mask);
            // Horizontal and vertical resolution and the two colour-count fields are left at 0.
            writer.Write(0);
            writer.Write(0);
            writer.Write(0);
            writer.Write(0);
            // One zeroed array fills both the colour rows and the mask, so every pixel, alpha
            // included, is zero; the stream then holds 22 + 4264 = 4286 bytes for size 32.
            writer.Write(new byte[pixels + mask]);
            // Flush pushes any buffered bytes into the stream before it is rewound.
            writer.Flush();
            // Icon reads from the current position, so the stream is rewound to the ICONDIR first.
            stream.Position = 0;
            // Each read of mm1 builds a fresh Icon the same way.
            return new Icon(stream);
        }
    }
}
