/*
 * Panel that enables user painting, all painting in WM_PAINT and double buffering, to reduce
 * flicker.
 */
using System.Windows.Forms;

namespace Controls
{
	public class DoubleBufferPanel: Panel
	{
		public DoubleBufferPanel()
		{
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
			UpdateStyles();
		}
	}
}
