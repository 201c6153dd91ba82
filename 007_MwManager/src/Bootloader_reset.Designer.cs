namespace MwManager
{
    partial class Bootloader_reset
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.gbBoot = new DevExpress.XtraEditors.GroupControl();
            this.label1 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.comboBox1 = new DevExpress.XtraEditors.LookUpEdit();
            this.btnZamknij = new System.Windows.Forms.Button();
            this.blPostep = new System.Windows.Forms.Label();
            this.buttonEdit1 = new DevExpress.XtraEditors.ButtonEdit();
            this.lblSciezka = new System.Windows.Forms.Label();
            this.btnProgramuj = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.gbBoot)).BeginInit();
            this.gbBoot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gbBoot
            // 
            this.gbBoot.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.gbBoot.Appearance.Options.UseFont = true;
            this.gbBoot.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.gbBoot.AppearanceCaption.Options.UseFont = true;
            this.gbBoot.Controls.Add(this.label1);
            this.gbBoot.Controls.Add(this.progressBar1);
            this.gbBoot.Controls.Add(this.comboBox1);
            this.gbBoot.Controls.Add(this.btnZamknij);
            this.gbBoot.Controls.Add(this.blPostep);
            this.gbBoot.Controls.Add(this.buttonEdit1);
            this.gbBoot.Controls.Add(this.lblSciezka);
            this.gbBoot.Controls.Add(this.btnProgramuj);
            this.gbBoot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbBoot.Location = new System.Drawing.Point(0, 0);
            this.gbBoot.Name = "gbBoot";
            this.gbBoot.Size = new System.Drawing.Size(463, 383);
            this.gbBoot.TabIndex = 0;
            this.gbBoot.Text = "Bootloader";
            this.gbBoot.Resize += new System.EventHandler(this.gbBoot_Resize);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.label1.Location = new System.Drawing.Point(15, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 20);
            this.label1.TabIndex = 16;
            this.label1.Text = "Port";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(18, 177);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(107, 18);
            this.progressBar1.Step = 1;
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar1.TabIndex = 15;
            // 
            // comboBox1
            // 
            this.comboBox1.EditValue = "0";
            this.comboBox1.Location = new System.Drawing.Point(143, 24);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.comboBox1.Properties.Appearance.Options.UseFont = true;
            this.comboBox1.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.comboBox1.Properties.AppearanceDisabled.Options.UseFont = true;
            this.comboBox1.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.comboBox1.Properties.AppearanceDropDown.Options.UseFont = true;
            this.comboBox1.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.comboBox1.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.comboBox1.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.comboBox1.Properties.AppearanceFocused.Options.UseFont = true;
            this.comboBox1.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.comboBox1.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.comboBox1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBox1.Properties.NullText = "0";
            this.comboBox1.Properties.NullValuePrompt = "-";
            this.comboBox1.Size = new System.Drawing.Size(107, 24);
            this.comboBox1.TabIndex = 14;
            // 
            // btnZamknij
            // 
            this.btnZamknij.AutoSize = true;
            this.btnZamknij.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.btnZamknij.Location = new System.Drawing.Point(143, 102);
            this.btnZamknij.Name = "btnZamknij";
            this.btnZamknij.Size = new System.Drawing.Size(107, 33);
            this.btnZamknij.TabIndex = 12;
            this.btnZamknij.Text = "Zmknij port";
            this.btnZamknij.UseVisualStyleBackColor = true;
            this.btnZamknij.Visible = false;
            this.btnZamknij.Click += new System.EventHandler(this.btnZamknij_Click);
            // 
            // blPostep
            // 
            this.blPostep.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.blPostep.Location = new System.Drawing.Point(15, 155);
            this.blPostep.Name = "blPostep";
            this.blPostep.Size = new System.Drawing.Size(190, 19);
            this.blPostep.TabIndex = 11;
            this.blPostep.Text = "Załadowano : 0% ";
            // 
            // buttonEdit1
            // 
            this.buttonEdit1.Location = new System.Drawing.Point(143, 61);
            this.buttonEdit1.Name = "buttonEdit1";
            this.buttonEdit1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.buttonEdit1.Properties.Appearance.Options.UseFont = true;
            this.buttonEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEdit1.Size = new System.Drawing.Size(315, 24);
            this.buttonEdit1.TabIndex = 10;
            this.buttonEdit1.Click += new System.EventHandler(this.buttonEdit1_Click);
            // 
            // lblSciezka
            // 
            this.lblSciezka.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lblSciezka.Location = new System.Drawing.Point(15, 61);
            this.lblSciezka.Name = "lblSciezka";
            this.lblSciezka.Size = new System.Drawing.Size(110, 20);
            this.lblSciezka.TabIndex = 9;
            this.lblSciezka.Text = "Ścieżka do pliku";
            // 
            // btnProgramuj
            // 
            this.btnProgramuj.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.btnProgramuj.Location = new System.Drawing.Point(18, 102);
            this.btnProgramuj.Name = "btnProgramuj";
            this.btnProgramuj.Size = new System.Drawing.Size(107, 33);
            this.btnProgramuj.TabIndex = 8;
            this.btnProgramuj.Text = "Wgraj program";
            this.btnProgramuj.UseVisualStyleBackColor = true;
            this.btnProgramuj.Click += new System.EventHandler(this.btnProgramuj_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // Bootloader_reset
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbBoot);
            this.Name = "Bootloader_reset";
            this.Size = new System.Drawing.Size(463, 383);
            ((System.ComponentModel.ISupportInitialize)(this.gbBoot)).EndInit();
            this.gbBoot.ResumeLayout(false);
            this.gbBoot.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gbBoot;
        private System.Windows.Forms.Label blPostep;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit1;
        private System.Windows.Forms.Label lblSciezka;
        private System.Windows.Forms.Button btnProgramuj;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button btnZamknij;
        private DevExpress.XtraEditors.LookUpEdit comboBox1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label label1;
    }
}
