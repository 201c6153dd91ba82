using MwManager.MwControls;
using System;
using MwManager.Manage;
using MwManager.Parameters;
using MwManager.Utils;

namespace MwManager.GUI.InterfaceControls
{
    partial class EthernetSettings
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public static string windowName = String.Empty;
        #region  Kontrolki

        private DevExpress.XtraEditors.GroupControl gUstPolaczenia;
        private CustomConfigurationSpinEdit sePort;
        private System.Windows.Forms.Label lblPort;
        private DevExpress.XtraEditors.TextEdit teAddress;
        private DevExpress.XtraEditors.SimpleButton sbPrzywroc;
        private System.Windows.Forms.Label lblAddress;

        #endregion

        #region Funkcje

        public EthernetParam Params
        {
            get { return GetParameters(); }
            set
            {
                this.teAddress.Text = value.address;
                this.sePort.Text = Convert.ToString(value.Port);
            }
        }

    #endregion

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Wymagana metoda obsługi projektanta — nie należy modyfikować 
        /// zawartość tej metody z edytorem kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.gUstPolaczenia = new DevExpress.XtraEditors.GroupControl();
            this.sePort = new MwManager.MwControls.CustomConfigurationSpinEdit();
            this.lblPort = new System.Windows.Forms.Label();
            this.teAddress = new DevExpress.XtraEditors.TextEdit();
            this.sbPrzywroc = new DevExpress.XtraEditors.SimpleButton();
            this.lblAddress = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gUstPolaczenia)).BeginInit();
            this.gUstPolaczenia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sePort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAddress.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gUstPolaczenia
            // 
            this.gUstPolaczenia.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.gUstPolaczenia.AppearanceCaption.Options.UseFont = true;
            this.gUstPolaczenia.Controls.Add(this.sePort);
            this.gUstPolaczenia.Controls.Add(this.lblPort);
            this.gUstPolaczenia.Controls.Add(this.teAddress);
            this.gUstPolaczenia.Controls.Add(this.sbPrzywroc);
            this.gUstPolaczenia.Controls.Add(this.lblAddress);
            this.gUstPolaczenia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gUstPolaczenia.Location = new System.Drawing.Point(0, 0);
            this.gUstPolaczenia.Name = "gUstPolaczenia";
            this.gUstPolaczenia.Size = new System.Drawing.Size(545, 115);
            this.gUstPolaczenia.TabIndex = 0;
            this.gUstPolaczenia.Text = "Ustaiwnia polaczenia";
            this.gUstPolaczenia.Paint += new System.Windows.Forms.PaintEventHandler(this.gUstPolaczenia_Paint);
            // 
            // sePort
            // 
            this.sePort.EditValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
            this.sePort.IsTouch = false;
            this.sePort.Location = new System.Drawing.Point(216, 46);
            this.sePort.Name = "sePort";
            this.sePort.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.sePort.Properties.Appearance.Options.UseFont = true;
            this.sePort.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.sePort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sePort.Properties.Mask.EditMask = "\\d{1,}";
            this.sePort.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.sePort.Properties.MaxValue = new decimal(new int[] {
			655353,
			0,
			0,
			0});
            this.sePort.Size = new System.Drawing.Size(106, 26);
            this.sePort.TabIndex = 184;
            this.sePort.Click += new System.EventHandler(this.sePort_Click);
            this.sePort.Paint += new System.Windows.Forms.PaintEventHandler(this.sePort_Paint);
            // 
            // lblPort
            // 
            this.lblPort.AutoSize = true;
            this.lblPort.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lblPort.Location = new System.Drawing.Point(219, 24);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(34, 17);
            this.lblPort.TabIndex = 183;
            this.lblPort.Text = "Port";
            // 
            // teAddress
            // 
            this.teAddress.EditValue = "0";
            this.teAddress.Location = new System.Drawing.Point(12, 45);
            this.teAddress.Name = "teAddress";
            this.teAddress.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.teAddress.Properties.Appearance.Options.UseFont = true;
            this.teAddress.Properties.Appearance.Options.UseTextOptions = true;
            this.teAddress.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.teAddress.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.teAddress.Properties.Mask.EditMask = "(([0-1]?[0-9]{1,2}\\.)|(2[0-4][0-9]\\.)|(25[0-5]\\.)){3}(([0-1]?[0-9]{1,2})|(2[0-4][" +
    "0-9])|(25[0-5]))";
            this.teAddress.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.teAddress.Properties.ValidateOnEnterKey = true;
            this.teAddress.Properties.Click += new System.EventHandler(this.teAddress_Properties_Click);
            this.teAddress.Size = new System.Drawing.Size(181, 26);
            this.teAddress.TabIndex = 182;
            this.teAddress.Paint += new System.Windows.Forms.PaintEventHandler(this.teAddress_Paint);
            // 
            // sbPrzywroc
            // 
            this.sbPrzywroc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.sbPrzywroc.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbPrzywroc.Appearance.Options.UseFont = true;
            this.sbPrzywroc.Image = global::MwManager.Properties.Resources.Default_32x32;
            this.sbPrzywroc.Location = new System.Drawing.Point(10, 78);
            this.sbPrzywroc.Name = "sbPrzywroc";
            this.sbPrzywroc.Size = new System.Drawing.Size(205, 30);
            this.sbPrzywroc.TabIndex = 112;
            this.sbPrzywroc.Text = "Przywróć domyślne";
            this.sbPrzywroc.Visible = false;
            this.sbPrzywroc.Click += new System.EventHandler(this.sbPrzywroc_Click);
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lblAddress.Location = new System.Drawing.Point(15, 24);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(42, 17);
            this.lblAddress.TabIndex = 103;
            this.lblAddress.Text = "Adres";
            // 
            // EthernetSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gUstPolaczenia);
            this.Name = "EthernetSettings";
            this.Size = new System.Drawing.Size(545, 115);
            this.Enter += new System.EventHandler(this.EthernetSettings_Enter);
            ((System.ComponentModel.ISupportInitialize)(this.gUstPolaczenia)).EndInit();
            this.gUstPolaczenia.ResumeLayout(false);
            this.gUstPolaczenia.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sePort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAddress.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
