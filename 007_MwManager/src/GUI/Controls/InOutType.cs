/*
 * Byte-backed I/O kind codes: input 1, output 2, quick output 3.
 */
using System.Windows.Forms;
using MwManager.Parameters;
using MwManager.GUI.Controls;

namespace MwManager.GUI.Controls
{
    public enum InOutType : byte { INPUT = 1, OUTPUT = 2, QUICK_OUTPUT = 3 };
}
