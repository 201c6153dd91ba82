namespace MwManager.GUI.Controls
{
    partial class InOutFunction
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.gCaption = new DevExpress.XtraEditors.GroupControl();
            this.cmbFunction = new DevExpress.XtraEditors.LookUpEdit();
            this.picImg = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.gCaption)).BeginInit();
            this.gCaption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFunction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picImg)).BeginInit();
            this.SuspendLayout();
            // 
            // gCaption
            // 
            this.gCaption.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gCaption.AppearanceCaption.Options.UseFont = true;
            this.gCaption.Controls.Add(this.cmbFunction);
            this.gCaption.Controls.Add(this.picImg);
            this.gCaption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gCaption.Location = new System.Drawing.Point(0, 0);
            this.gCaption.Name = "gCaption";
            this.gCaption.Size = new System.Drawing.Size(553, 74);
            this.gCaption.TabIndex = 1;
            this.gCaption.Text = "groupControl1";
            // 
            // cmbFunction
            // 
            this.cmbFunction.Location = new System.Drawing.Point(143, 35);
            this.cmbFunction.Name = "cmbFunction";
            this.cmbFunction.Properties.AllowFocused = false;
            this.cmbFunction.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbFunction.Properties.Appearance.Options.UseFont = true;
            this.cmbFunction.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbFunction.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbFunction.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.cmbFunction.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFunction.Properties.DropDownRows = 2;
            this.cmbFunction.Properties.NullText = "";
            this.cmbFunction.Properties.PopupFormMinSize = new System.Drawing.Size(10, 10);
            this.cmbFunction.Properties.PopupWidth = 100;
            this.cmbFunction.Properties.ShowFooter = false;
            this.cmbFunction.Properties.ShowHeader = false;
            this.cmbFunction.Properties.ShowLines = false;
            this.cmbFunction.Size = new System.Drawing.Size(291, 24);
            this.cmbFunction.TabIndex = 176;
            // 
            // picImg
            // 
            this.picImg.Location = new System.Drawing.Point(17, 23);
            this.picImg.Name = "picImg";
            this.picImg.Size = new System.Drawing.Size(100, 41);
            this.picImg.TabIndex = 0;
            this.picImg.TabStop = false;
            // 
            // InOutFunction
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gCaption);
            this.Name = "InOutFunction";
            this.Size = new System.Drawing.Size(553, 74);
            this.SizeChanged += new System.EventHandler(this.InOutFunction_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.gCaption)).EndInit();
            this.gCaption.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbFunction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picImg)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox picImg;
        private DevExpress.XtraEditors.GroupControl gCaption;
        private DevExpress.XtraEditors.LookUpEdit cmbFunction;


    }
}
