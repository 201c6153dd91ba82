/*
 * A modal prompt whose title and labels are filled through write-only properties before
 * ShowDialog; the caller acts on the returned DialogResult.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using MwManager.Manage;

namespace MwManager.GUI
{
    /// <summary>
    /// "Place the weight" prompt: UpperText is the instruction, MiddleText the mass to place.
    /// OK means the weight is in place; Cancel aborts the step.
    /// </summary>
    public class PutMassFrm : Form
    {
        private LabelControl lblUpperText;
        private LabelControl lblMiddleText;
        private SimpleButton sbOK;
        private SimpleButton sbCancel;

        public PutMassFrm()
        {
            InitializeComponent();
            sbOK.Text = LangMng.GetValue("OK");
            sbCancel.Text = LangMng.GetValue("Cancel");
        }

        /// <summary>
        /// Each property only writes to its control, so the text cannot be read back.
        /// </summary>
        public string Title
        {
            set { this.Text = value; }
        }

        public string UpperText
        {
            set { lblUpperText.Text = value; }
        }

        public string MiddleText
        {
            set { lblMiddleText.Text = value; }
        }

        /// <summary>
        /// AcceptButton and CancelButton map Enter to OK and Esc to Cancel, and TopMost keeps the
        /// prompt above other windows.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblUpperText = new LabelControl();
            this.lblMiddleText = new LabelControl();
            this.sbOK = new SimpleButton();
            this.sbCancel = new SimpleButton();
            this.SuspendLayout();
            this.lblUpperText.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.lblUpperText.Location = new Point(5, 20);
            this.lblUpperText.Size = new Size(435, 50);
            this.lblUpperText.TextAlign = ContentAlignment.TopCenter;
            this.lblMiddleText.Font = new Font("Tahoma", 16F, FontStyle.Bold);
            this.lblMiddleText.Location = new Point(5, 80);
            this.lblMiddleText.Size = new Size(435, 60);
            this.lblMiddleText.TextAlign = ContentAlignment.TopCenter;
            this.sbOK.DialogResult = DialogResult.OK;
            this.sbOK.Font = new Font("Tahoma", 9.75F);
            this.sbOK.Location = new Point(333, 170);
            this.sbOK.Size = new Size(110, 36);
            this.sbCancel.DialogResult = DialogResult.Cancel;
            this.sbCancel.Font = new Font("Tahoma", 9.75F);
            this.sbCancel.Location = new Point(2, 170);
            this.sbCancel.Size = new Size(110, 36);
            this.Controls.Add(this.lblUpperText);
            this.Controls.Add(this.lblMiddleText);
            this.Controls.Add(this.sbOK);
            this.Controls.Add(this.sbCancel);
            this.AcceptButton = this.sbOK;
            this.CancelButton = this.sbCancel;
            this.ClientSize = new Size(445, 213);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PutMassFrm";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
