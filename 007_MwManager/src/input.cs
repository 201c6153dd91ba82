/*
 * Shows a modal dialog with a prompt, a masked text box and OK/Cancel buttons. It returns the
 * chosen result and passes the typed text back through value.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MwManager {
    class input {

        public static DialogResult InputBox(string title, string promptText, ref string value) {

            Form form = new Form();
            Label label = new Label();
            TextBox textBox = new TextBox();
            DevExpress.XtraEditors.SimpleButton buttonOk = new DevExpress.XtraEditors.SimpleButton();
            DevExpress.XtraEditors.SimpleButton buttonCancel = new DevExpress.XtraEditors.SimpleButton();

            form.Text = title;
            label.Text = promptText;
            textBox.Text = value;
            textBox.Font = new Font(FontFamily.GenericSansSerif, 9.75F);
            label.Font = new Font(FontFamily.GenericSansSerif, 9.75F);

            buttonOk.Text = "OK";
            buttonOk.Font = new Font(new FontFamily("Tahoma"), 9.75F);
            // Setting DialogResult on a button makes a click close the modal form, and that value
            // becomes ShowDialog's return value.
            buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            buttonOk.Image = global::MwManager.Properties.Resources.Check_16x16;

            buttonCancel.Text = "Cancel";
            buttonCancel.Font = new Font(new FontFamily("Tahoma"), 9.75F);
            buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            buttonCancel.Image = global::MwManager.Properties.Resources.Delete_16x16;

            label.SetBounds(9, 20, 372, 13);
            textBox.SetBounds(12, 42, 372, 20);
            buttonOk.SetBounds(110, 85, 120, 32);
            buttonCancel.SetBounds(265, 85, 120, 32);

            label.AutoSize = true;
            textBox.Anchor = textBox.Anchor | AnchorStyles.Right;
            buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            // Input is masked with the system password character.
            textBox.UseSystemPasswordChar = true;

            form.ClientSize = new Size(396, 125);
            form.Controls.AddRange(new Control[] { label, textBox, buttonOk, buttonCancel });
            // Widens the form to the auto-sized label plus 10 pixels, never below 300.
            form.ClientSize = new Size(Math.Max(300, label.Right + 10), form.ClientSize.Height);
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterParent;
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            // Enter triggers OK and Escape triggers Cancel; closing from the title bar also
            // returns Cancel.
            form.AcceptButton = buttonOk;
            form.CancelButton = buttonCancel;
            form.Icon = Properties.Resources.mm1;
            form.TopMost = true;

            DialogResult dialogResult = form.ShowDialog();
            // value is overwritten with the box's text even after Cancel, so callers must check
            // the returned result.
            value = textBox.Text;
            return dialogResult;
        }
    }
}
