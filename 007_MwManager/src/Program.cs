/*
 * Starts the Windows Forms application. It enables visual styles, registers four skin assemblies
 * with the DevExpress skin manager, then runs the main form until that form closes.
 */
using System;
using System.Windows.Forms;

namespace MwManager {
    static class Program {

        /// <summary>
        /// Główny punkt wejścia dla aplikacji.
        /// </summary>
        [STAThread]
        static void Main() {

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            try {
                DevExpress.Skins.SkinManager.Default.RegisterAssembly(typeof(DevExpress.UserSkins.SkinProject1).Assembly);
                DevExpress.Skins.SkinManager.Default.RegisterAssembly(typeof(DevExpress.UserSkins.SkinProject2).Assembly);
                DevExpress.Skins.SkinManager.Default.RegisterAssembly(typeof(DevExpress.UserSkins.SkinProject3).Assembly);
                DevExpress.Skins.SkinManager.Default.RegisterAssembly(typeof(DevExpress.UserSkins.SkinProject4).Assembly);

                // Run blocks until the form closes; an exception that escapes it or the skin
                // registration lands in the catch below.
                Application.Run(new GUI.FormNew());
            }
            catch (Exception ex)
            {
                // The full exception text goes to the rotating log before the user sees a generic
                // message and the application exits.
                Utils.Logger.Log(ex.ToString());
                MessageBox.Show("An unexpected error occurred. The application will now close.", "Error",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                Application.Exit();
            }
        }
    }
}
