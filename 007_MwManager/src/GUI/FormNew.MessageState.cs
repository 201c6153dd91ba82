using System.Windows.Forms;

namespace MwManager.GUI
{
    public partial class FormNew
    {
        /// <summary>
        /// Window states stateFormNew is compared with; Start is the state the window opens in.
        /// </summary>
        public static class MessageState
        {
            public const FormWindowState Start = FormWindowState.Normal;
        }
    }
}
