using System;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using MwManager.Manage;

namespace MwManager.GUI
{
    /// <summary>
    /// Shown by FormNew when the link to the module breaks; it offers only the choices FormNew
    /// handles. Each button closes the dialog with DialogResult.OK and leaves its choice in
    /// ResultAction; closing the window any other way returns Cancel, which FormNew treats as
    /// closing the application.
    /// </summary>
    public class ConnectionLost : Form
    {
        private Result resultAction = Result.None;

        private LabelControl lblInfo;
        private LabelControl lblParams;
        private SimpleButton sbReconnect;
        private SimpleButton sbShowOptions;
        private SimpleButton sbAppClose;

        public ConnectionLost()
        {
            InitializeComponent();
            LanguageChanged();
        }

        public Result ResultAction
        {
            get { return resultAction; }
        }

        /// <summary>
        /// False shows the warning that the parameters were not saved in the module.
        /// </summary>
        public bool IsParamsSaved
        {
            set { lblParams.Visible = !value; }
        }

        public void LanguageChanged()
        {
            this.Text = LangMng.GetValue("BladPolaczenia");
            lblInfo.Text = LangMng.GetValue("ConnectionLostInfo");
            lblParams.Text = LangMng.GetValue("ParamsNotSavedLost");
            sbReconnect.Text = LangMng.GetValue("sbReconnect");
            sbShowOptions.Text = LangMng.GetValue("navBarItem1");
            sbAppClose.Text = LangMng.GetValue("Exit");
        }

        protected override void OnShown(EventArgs e)
        {
            // One instance is reused, so an earlier choice must not linger.
            resultAction = Result.None;
            base.OnShown(e);
        }

        private void button_Click(object sender, EventArgs e)
        {
            resultAction = (Result)(sender as Control).Tag;
            this.DialogResult = DialogResult.OK;
        }

        private SimpleButton NewButton(Result result, int top)
        {
            SimpleButton button = new SimpleButton();
            button.Font = new Font("Tahoma", 9.75F);
            button.Location = new Point(12, top);
            button.Size = new Size(370, 36);
            button.Tag = result;
            button.Click += new EventHandler(this.button_Click);
            this.Controls.Add(button);
            return button;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.lblInfo = new LabelControl();
            this.lblInfo.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.lblInfo.Location = new Point(12, 12);
            this.lblInfo.Size = new Size(370, 40);
            this.lblParams = new LabelControl();
            this.lblParams.Font = new Font("Tahoma", 9.75F);
            this.lblParams.ForeColor = Color.Red;
            this.lblParams.Location = new Point(12, 56);
            this.lblParams.Size = new Size(370, 36);
            this.lblParams.Visible = false;
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.lblParams);
            this.sbReconnect = NewButton(Result.Reconnect, 100);
            this.sbShowOptions = NewButton(Result.ShowOptions, 142);
            this.sbAppClose = NewButton(Result.AppClose, 184);
            this.ClientSize = new Size(394, 232);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConnectionLost";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
