/*
 * Dialog that shows the program name, which is fixed in the designer code, and the executing
 * assembly's version, with captions from LangMng. Its one button is both AcceptButton and
 * CancelButton, so Enter and Escape both close it with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using MwManager.Manage;

namespace MwManager.GUI
{
    /// <summary>
    /// Program name and version (the same assembly version FormNew.AssemblyVersion shows).
    /// </summary>
    public class About : Form
    {
        private LabelControl lblName;
        private LabelControl lblVersion;
        private SimpleButton sbOK;

        public About()
        {
            InitializeComponent();
            this.Text = LangMng.GetValue("About");
            lblVersion.Text = LangMng.GetValue("SoftVer") + ": "
                + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            sbOK.Text = LangMng.GetValue("OK");
        }

        private void InitializeComponent()
        {
            this.lblName = new LabelControl();
            this.lblVersion = new LabelControl();
            this.sbOK = new SimpleButton();
            this.SuspendLayout();
            this.lblName.Font = new Font("Tahoma", 14F, FontStyle.Bold);
            this.lblName.Location = new Point(12, 15);
            this.lblName.Size = new Size(300, 28);
            this.lblName.Text = "MwManager";
            this.lblVersion.Font = new Font("Tahoma", 9.75F);
            this.lblVersion.Location = new Point(12, 50);
            this.lblVersion.Size = new Size(300, 20);
            this.sbOK.DialogResult = DialogResult.OK;
            this.sbOK.Location = new Point(212, 82);
            this.sbOK.Size = new Size(100, 30);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.sbOK);
            this.AcceptButton = this.sbOK;
            this.CancelButton = this.sbOK;
            this.ClientSize = new Size(324, 124);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "About";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
