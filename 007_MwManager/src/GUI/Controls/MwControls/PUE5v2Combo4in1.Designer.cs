namespace MwManager.GUI.Controls.MwControls
{
    partial class PUE5v2Combo4in1
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.gCombo4in1 = new DevExpress.XtraEditors.GroupControl();
            this.lblP4Adc4 = new System.Windows.Forms.Label();
            this.lblP4Adc3 = new System.Windows.Forms.Label();
            this.lblP4Adc2 = new System.Windows.Forms.Label();
            this.lblP4Adc1 = new System.Windows.Forms.Label();
            this.lblP3Adc4 = new System.Windows.Forms.Label();
            this.lblP3Adc3 = new System.Windows.Forms.Label();
            this.lblP3Adc2 = new System.Windows.Forms.Label();
            this.lblP3Adc1 = new System.Windows.Forms.Label();
            this.lblP2Adc4 = new System.Windows.Forms.Label();
            this.lblP2Adc3 = new System.Windows.Forms.Label();
            this.lblP2Adc2 = new System.Windows.Forms.Label();
            this.lblP2Adc1 = new System.Windows.Forms.Label();
            this.lblP1Adc4 = new System.Windows.Forms.Label();
            this.lblP1Adc3 = new System.Windows.Forms.Label();
            this.lblP1Adc2 = new System.Windows.Forms.Label();
            this.lblP1Adc1 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton6 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.sbZero = new DevExpress.XtraEditors.SimpleButton();
            this.sbTare = new DevExpress.XtraEditors.SimpleButton();
            this.wghtCtrl4 = new Zalvolia.Controls.WghtCtrl();
            this.wghtCtrl3 = new Zalvolia.Controls.WghtCtrl();
            this.wghtCtrl2 = new Zalvolia.Controls.WghtCtrl();
            this.wghtCtrl1 = new Zalvolia.Controls.WghtCtrl();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.gCombo4in1)).BeginInit();
            this.gCombo4in1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gCombo4in1
            // 
            this.gCombo4in1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gCombo4in1.Appearance.Options.UseFont = true;
            this.gCombo4in1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gCombo4in1.AppearanceCaption.Options.UseFont = true;
            this.gCombo4in1.Controls.Add(this.lblP4Adc4);
            this.gCombo4in1.Controls.Add(this.lblP4Adc3);
            this.gCombo4in1.Controls.Add(this.lblP4Adc2);
            this.gCombo4in1.Controls.Add(this.lblP4Adc1);
            this.gCombo4in1.Controls.Add(this.lblP3Adc4);
            this.gCombo4in1.Controls.Add(this.lblP3Adc3);
            this.gCombo4in1.Controls.Add(this.lblP3Adc2);
            this.gCombo4in1.Controls.Add(this.lblP3Adc1);
            this.gCombo4in1.Controls.Add(this.lblP2Adc4);
            this.gCombo4in1.Controls.Add(this.lblP2Adc3);
            this.gCombo4in1.Controls.Add(this.lblP2Adc2);
            this.gCombo4in1.Controls.Add(this.lblP2Adc1);
            this.gCombo4in1.Controls.Add(this.lblP1Adc4);
            this.gCombo4in1.Controls.Add(this.lblP1Adc3);
            this.gCombo4in1.Controls.Add(this.lblP1Adc2);
            this.gCombo4in1.Controls.Add(this.lblP1Adc1);
            this.gCombo4in1.Controls.Add(this.panel3);
            this.gCombo4in1.Controls.Add(this.panel2);
            this.gCombo4in1.Controls.Add(this.panel1);
            this.gCombo4in1.Controls.Add(this.simpleButton5);
            this.gCombo4in1.Controls.Add(this.simpleButton6);
            this.gCombo4in1.Controls.Add(this.simpleButton3);
            this.gCombo4in1.Controls.Add(this.simpleButton4);
            this.gCombo4in1.Controls.Add(this.simpleButton1);
            this.gCombo4in1.Controls.Add(this.simpleButton2);
            this.gCombo4in1.Controls.Add(this.sbZero);
            this.gCombo4in1.Controls.Add(this.sbTare);
            this.gCombo4in1.Controls.Add(this.wghtCtrl4);
            this.gCombo4in1.Controls.Add(this.wghtCtrl3);
            this.gCombo4in1.Controls.Add(this.wghtCtrl2);
            this.gCombo4in1.Controls.Add(this.wghtCtrl1);
            this.gCombo4in1.Controls.Add(this.panel4);
            this.gCombo4in1.Controls.Add(this.panel5);
            this.gCombo4in1.Controls.Add(this.panel6);
            this.gCombo4in1.Controls.Add(this.panel7);
            this.gCombo4in1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gCombo4in1.Location = new System.Drawing.Point(0, 0);
            this.gCombo4in1.Name = "gCombo4in1";
            this.gCombo4in1.Size = new System.Drawing.Size(670, 465);
            this.gCombo4in1.TabIndex = 2;
            this.gCombo4in1.Text = "4";
            this.gCombo4in1.Resize += new System.EventHandler(this.gCombo4in1_Resize);
            // 
            // lblP4Adc4
            // 
            this.lblP4Adc4.AutoSize = true;
            this.lblP4Adc4.BackColor = System.Drawing.Color.LightGray;
            this.lblP4Adc4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblP4Adc4.Location = new System.Drawing.Point(352, 435);
            this.lblP4Adc4.Name = "lblP4Adc4";
            this.lblP4Adc4.Size = new System.Drawing.Size(51, 20);
            this.lblP4Adc4.TabIndex = 36;
            this.lblP4Adc4.Text = "label4";
            this.lblP4Adc4.Visible = false;
            // 
            // lblP4Adc3
            // 
            this.lblP4Adc3.AutoSize = true;
            this.lblP4Adc3.BackColor = System.Drawing.Color.LightGray;
            this.lblP4Adc3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblP4Adc3.Location = new System.Drawing.Point(231, 435);
            this.lblP4Adc3.Name = "lblP4Adc3";
            this.lblP4Adc3.Size = new System.Drawing.Size(51, 20);
            this.lblP4Adc3.TabIndex = 35;
            this.lblP4Adc3.Text = "label3";
            this.lblP4Adc3.Visible = false;
            // 
            // lblP4Adc2
            // 
            this.lblP4Adc2.AutoSize = true;
            this.lblP4Adc2.BackColor = System.Drawing.Color.LightGray;
            this.lblP4Adc2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblP4Adc2.Location = new System.Drawing.Point(121, 435);
            this.lblP4Adc2.Name = "lblP4Adc2";
            this.lblP4Adc2.Size = new System.Drawing.Size(51, 20);
            this.lblP4Adc2.TabIndex = 34;
            this.lblP4Adc2.Text = "label2";
            this.lblP4Adc2.Visible = false;
            // 
            // lblP4Adc1
            // 
            this.lblP4Adc1.AutoSize = true;
            this.lblP4Adc1.BackColor = System.Drawing.Color.LightGray;
            this.lblP4Adc1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblP4Adc1.Location = new System.Drawing.Point(8, 435);
            this.lblP4Adc1.Name = "lblP4Adc1";
            this.lblP4Adc1.Size = new System.Drawing.Size(51, 20);
            this.lblP4Adc1.TabIndex = 33;
            this.lblP4Adc1.Text = "label1";
            this.lblP4Adc1.Visible = false;
            // 
            // lblP3Adc4
            // 
            this.lblP3Adc4.AutoSize = true;
            this.lblP3Adc4.BackColor = System.Drawing.Color.LightGray;
            this.lblP3Adc4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblP3Adc4.Location = new System.Drawing.Point(352, 325);
            this.lblP3Adc4.Name = "lblP3Adc4";
            this.lblP3Adc4.Size = new System.Drawing.Size(51, 20);
            this.lblP3Adc4.TabIndex = 32;
            this.lblP3Adc4.Text = "label4";
            this.lblP3Adc4.Visible = false;
            // 
            // lblP3Adc3
            // 
            this.lblP3Adc3.AutoSize = true;
            this.lblP3Adc3.BackColor = System.Drawing.Color.LightGray;
            this.lblP3Adc3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblP3Adc3.Location = new System.Drawing.Point(231, 325);
            this.lblP3Adc3.Name = "lblP3Adc3";
            this.lblP3Adc3.Size = new System.Drawing.Size(51, 20);
            this.lblP3Adc3.TabIndex = 31;
            this.lblP3Adc3.Text = "label3";
            this.lblP3Adc3.Visible = false;
            // 
            // lblP3Adc2
            // 
            this.lblP3Adc2.AutoSize = true;
            this.lblP3Adc2.BackColor = System.Drawing.Color.LightGray;
            this.lblP3Adc2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblP3Adc2.Location = new System.Drawing.Point(121, 325);
            this.lblP3Adc2.Name = "lblP3Adc2";
            this.lblP3Adc2.Size = new System.Drawing.Size(51, 20);
            this.lblP3Adc2.TabIndex = 30;
            this.lblP3Adc2.Text = "label2";
            this.lblP3Adc2.Visible = false;
            // 
            // lblP3Adc1
            // 
            this.lblP3Adc1.AutoSize = true;
            this.lblP3Adc1.BackColor = System.Drawing.Color.LightGray;
            this.lblP3Adc1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblP3Adc1.Location = new System.Drawing.Point(8, 325);
            this.lblP3Adc1.Name = "lblP3Adc1";
            this.lblP3Adc1.Size = new System.Drawing.Size(51, 20);
            this.lblP3Adc1.TabIndex = 29;
            this.lblP3Adc1.Text = "label1";
            this.lblP3Adc1.Visible = false;
            // 
            // lblP2Adc4
            // 
            this.lblP2Adc4.AutoSize = true;
            this.lblP2Adc4.BackColor = System.Drawing.Color.LightGray;
            this.lblP2Adc4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblP2Adc4.Location = new System.Drawing.Point(352, 215);
            this.lblP2Adc4.Name = "lblP2Adc4";
            this.lblP2Adc4.Size = new System.Drawing.Size(51, 20);
            this.lblP2Adc4.TabIndex = 28;
            this.lblP2Adc4.Text = "label4";
            this.lblP2Adc4.Visible = false;
            // 
            // lblP2Adc3
            // 
            this.lblP2Adc3.AutoSize = true;
            this.lblP2Adc3.BackColor = System.Drawing.Color.LightGray;
            this.lblP2Adc3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblP2Adc3.Location = new System.Drawing.Point(231, 215);
            this.lblP2Adc3.Name = "lblP2Adc3";
            this.lblP2Adc3.Size = new System.Drawing.Size(51, 20);
            this.lblP2Adc3.TabIndex = 27;
            this.lblP2Adc3.Text = "label3";
            this.lblP2Adc3.Visible = false;
            // 
            // lblP2Adc2
            // 
            this.lblP2Adc2.AutoSize = true;
            this.lblP2Adc2.BackColor = System.Drawing.Color.LightGray;
            this.lblP2Adc2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblP2Adc2.Location = new System.Drawing.Point(121, 215);
            this.lblP2Adc2.Name = "lblP2Adc2";
            this.lblP2Adc2.Size = new System.Drawing.Size(51, 20);
            this.lblP2Adc2.TabIndex = 26;
            this.lblP2Adc2.Text = "label2";
            this.lblP2Adc2.Visible = false;
            // 
            // lblP2Adc1
            // 
            this.lblP2Adc1.AutoSize = true;
            this.lblP2Adc1.BackColor = System.Drawing.Color.LightGray;
            this.lblP2Adc1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblP2Adc1.Location = new System.Drawing.Point(8, 215);
            this.lblP2Adc1.Name = "lblP2Adc1";
            this.lblP2Adc1.Size = new System.Drawing.Size(51, 20);
            this.lblP2Adc1.TabIndex = 25;
            this.lblP2Adc1.Text = "label1";
            this.lblP2Adc1.Visible = false;
            // 
            // lblP1Adc4
            // 
            this.lblP1Adc4.AutoSize = true;
            this.lblP1Adc4.BackColor = System.Drawing.Color.LightGray;
            this.lblP1Adc4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblP1Adc4.Location = new System.Drawing.Point(352, 105);
            this.lblP1Adc4.Name = "lblP1Adc4";
            this.lblP1Adc4.Size = new System.Drawing.Size(51, 20);
            this.lblP1Adc4.TabIndex = 24;
            this.lblP1Adc4.Text = "label4";
            this.lblP1Adc4.Visible = false;
            // 
            // lblP1Adc3
            // 
            this.lblP1Adc3.AutoSize = true;
            this.lblP1Adc3.BackColor = System.Drawing.Color.LightGray;
            this.lblP1Adc3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblP1Adc3.Location = new System.Drawing.Point(231, 105);
            this.lblP1Adc3.Name = "lblP1Adc3";
            this.lblP1Adc3.Size = new System.Drawing.Size(51, 20);
            this.lblP1Adc3.TabIndex = 23;
            this.lblP1Adc3.Text = "label3";
            this.lblP1Adc3.Visible = false;
            // 
            // lblP1Adc2
            // 
            this.lblP1Adc2.AutoSize = true;
            this.lblP1Adc2.BackColor = System.Drawing.Color.LightGray;
            this.lblP1Adc2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblP1Adc2.Location = new System.Drawing.Point(121, 105);
            this.lblP1Adc2.Name = "lblP1Adc2";
            this.lblP1Adc2.Size = new System.Drawing.Size(51, 20);
            this.lblP1Adc2.TabIndex = 22;
            this.lblP1Adc2.Text = "label2";
            this.lblP1Adc2.Visible = false;
            // 
            // lblP1Adc1
            // 
            this.lblP1Adc1.AutoSize = true;
            this.lblP1Adc1.BackColor = System.Drawing.Color.LightGray;
            this.lblP1Adc1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblP1Adc1.Location = new System.Drawing.Point(8, 105);
            this.lblP1Adc1.Name = "lblP1Adc1";
            this.lblP1Adc1.Size = new System.Drawing.Size(51, 20);
            this.lblP1Adc1.TabIndex = 21;
            this.lblP1Adc1.Text = "label1";
            this.lblP1Adc1.Visible = false;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Location = new System.Drawing.Point(10, 351);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(649, 1);
            this.panel3.TabIndex = 20;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Location = new System.Drawing.Point(11, 241);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(649, 1);
            this.panel2.TabIndex = 19;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Location = new System.Drawing.Point(10, 131);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(649, 1);
            this.panel1.TabIndex = 18;
            // 
            // simpleButton5
            // 
            this.simpleButton5.AllowFocus = false;
            this.simpleButton5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton5.Image = global::MwManager.Properties.Resources.ActionZeroing1;
            this.simpleButton5.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton5.Location = new System.Drawing.Point(520, 355);
            this.simpleButton5.Margin = new System.Windows.Forms.Padding(0);
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Size = new System.Drawing.Size(70, 77);
            this.simpleButton5.TabIndex = 17;
            this.simpleButton5.Text = " ";
            this.simpleButton5.Click += new System.EventHandler(this.simpleButton5_Click);
            // 
            // simpleButton6
            // 
            this.simpleButton6.AllowFocus = false;
            this.simpleButton6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton6.Image = global::MwManager.Properties.Resources.ActionTarring;
            this.simpleButton6.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton6.Location = new System.Drawing.Point(590, 355);
            this.simpleButton6.Margin = new System.Windows.Forms.Padding(0);
            this.simpleButton6.Name = "simpleButton6";
            this.simpleButton6.Size = new System.Drawing.Size(70, 77);
            this.simpleButton6.TabIndex = 16;
            this.simpleButton6.Text = " ";
            this.simpleButton6.Click += new System.EventHandler(this.simpleButton6_Click);
            // 
            // simpleButton3
            // 
            this.simpleButton3.AllowFocus = false;
            this.simpleButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton3.Image = global::MwManager.Properties.Resources.ActionZeroing1;
            this.simpleButton3.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton3.Location = new System.Drawing.Point(520, 245);
            this.simpleButton3.Margin = new System.Windows.Forms.Padding(0);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(70, 77);
            this.simpleButton3.TabIndex = 15;
            this.simpleButton3.Text = " ";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // simpleButton4
            // 
            this.simpleButton4.AllowFocus = false;
            this.simpleButton4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton4.Image = global::MwManager.Properties.Resources.ActionTarring;
            this.simpleButton4.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton4.Location = new System.Drawing.Point(590, 245);
            this.simpleButton4.Margin = new System.Windows.Forms.Padding(0);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(70, 77);
            this.simpleButton4.TabIndex = 14;
            this.simpleButton4.Text = " ";
            this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.AllowFocus = false;
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton1.Image = global::MwManager.Properties.Resources.ActionZeroing1;
            this.simpleButton1.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton1.Location = new System.Drawing.Point(520, 135);
            this.simpleButton1.Margin = new System.Windows.Forms.Padding(0);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(70, 77);
            this.simpleButton1.TabIndex = 13;
            this.simpleButton1.Text = " ";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.AllowFocus = false;
            this.simpleButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton2.Image = global::MwManager.Properties.Resources.ActionTarring;
            this.simpleButton2.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton2.Location = new System.Drawing.Point(590, 135);
            this.simpleButton2.Margin = new System.Windows.Forms.Padding(0);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(70, 77);
            this.simpleButton2.TabIndex = 12;
            this.simpleButton2.Text = " ";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // sbZero
            // 
            this.sbZero.AllowFocus = false;
            this.sbZero.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbZero.Image = global::MwManager.Properties.Resources.ActionZeroing1;
            this.sbZero.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbZero.Location = new System.Drawing.Point(520, 25);
            this.sbZero.Margin = new System.Windows.Forms.Padding(0);
            this.sbZero.Name = "sbZero";
            this.sbZero.Size = new System.Drawing.Size(70, 77);
            this.sbZero.TabIndex = 11;
            this.sbZero.Text = " ";
            this.sbZero.Click += new System.EventHandler(this.sbZero_Click);
            // 
            // sbTare
            // 
            this.sbTare.AllowFocus = false;
            this.sbTare.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbTare.Image = global::MwManager.Properties.Resources.ActionTarring;
            this.sbTare.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbTare.Location = new System.Drawing.Point(590, 25);
            this.sbTare.Margin = new System.Windows.Forms.Padding(0);
            this.sbTare.Name = "sbTare";
            this.sbTare.Size = new System.Drawing.Size(70, 77);
            this.sbTare.TabIndex = 10;
            this.sbTare.Text = " ";
            this.sbTare.Click += new System.EventHandler(this.sbTare_Click);
            // 
            // wghtCtrl4
            // 
            this.wghtCtrl4.BackColor = System.Drawing.SystemColors.Control;
            this.wghtCtrl4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.wghtCtrl4.Location = new System.Drawing.Point(10, 355);
            this.wghtCtrl4.Name = "wghtCtrl4";
            this.wghtCtrl4.PlatformId = ((byte)(4));
            this.wghtCtrl4.ShowOfflineLiterral = false;
            this.wghtCtrl4.Size = new System.Drawing.Size(458, 77);
            this.wghtCtrl4.TabIndex = 3;
            this.wghtCtrl4.UseInvariantFormat = false;
            this.wghtCtrl4.ValueColor = System.Drawing.Color.Black;
            this.wghtCtrl4.ValueDisplayKind = Zalvolia.Controls.Weights.BaseValueBaseWD.ValueKind.Netto;
            this.wghtCtrl4.ValuePatern = "-0000,000";
            this.wghtCtrl4.Paint += new System.Windows.Forms.PaintEventHandler(this.wghtCtrl4_Paint);
            // 
            // wghtCtrl3
            // 
            this.wghtCtrl3.BackColor = System.Drawing.SystemColors.Control;
            this.wghtCtrl3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.wghtCtrl3.Location = new System.Drawing.Point(10, 245);
            this.wghtCtrl3.Name = "wghtCtrl3";
            this.wghtCtrl3.PlatformId = ((byte)(3));
            this.wghtCtrl3.ShowOfflineLiterral = false;
            this.wghtCtrl3.Size = new System.Drawing.Size(458, 77);
            this.wghtCtrl3.TabIndex = 2;
            this.wghtCtrl3.UseInvariantFormat = false;
            this.wghtCtrl3.ValueColor = System.Drawing.Color.Black;
            this.wghtCtrl3.ValueDisplayKind = Zalvolia.Controls.Weights.BaseValueBaseWD.ValueKind.Netto;
            this.wghtCtrl3.ValuePatern = "-0000,000";
            this.wghtCtrl3.Paint += new System.Windows.Forms.PaintEventHandler(this.wghtCtrl3_Paint);
            // 
            // wghtCtrl2
            // 
            this.wghtCtrl2.BackColor = System.Drawing.SystemColors.Control;
            this.wghtCtrl2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.wghtCtrl2.Location = new System.Drawing.Point(10, 135);
            this.wghtCtrl2.Name = "wghtCtrl2";
            this.wghtCtrl2.PlatformId = ((byte)(2));
            this.wghtCtrl2.ShowOfflineLiterral = false;
            this.wghtCtrl2.Size = new System.Drawing.Size(458, 77);
            this.wghtCtrl2.TabIndex = 1;
            this.wghtCtrl2.UseInvariantFormat = false;
            this.wghtCtrl2.ValueColor = System.Drawing.Color.Black;
            this.wghtCtrl2.ValueDisplayKind = Zalvolia.Controls.Weights.BaseValueBaseWD.ValueKind.Netto;
            this.wghtCtrl2.ValuePatern = "-0000,000";
            this.wghtCtrl2.Paint += new System.Windows.Forms.PaintEventHandler(this.wghtCtrl2_Paint);
            // 
            // wghtCtrl1
            // 
            this.wghtCtrl1.BackColor = System.Drawing.SystemColors.Control;
            this.wghtCtrl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.wghtCtrl1.Location = new System.Drawing.Point(10, 25);
            this.wghtCtrl1.Name = "wghtCtrl1";
            this.wghtCtrl1.PlatformId = ((byte)(1));
            this.wghtCtrl1.ShowOfflineLiterral = false;
            this.wghtCtrl1.Size = new System.Drawing.Size(458, 77);
            this.wghtCtrl1.TabIndex = 0;
            this.wghtCtrl1.UseInvariantFormat = false;
            this.wghtCtrl1.ValueColor = System.Drawing.Color.Black;
            this.wghtCtrl1.ValueDisplayKind = Zalvolia.Controls.Weights.BaseValueBaseWD.ValueKind.Netto;
            this.wghtCtrl1.ValuePatern = "-0000,000";
            this.wghtCtrl1.Paint += new System.Windows.Forms.PaintEventHandler(this.wghtCtrl1_Paint);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.LightGray;
            this.panel4.Location = new System.Drawing.Point(5, 105);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(655, 20);
            this.panel4.TabIndex = 37;
            this.panel4.Visible = false;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.LightGray;
            this.panel5.Location = new System.Drawing.Point(8, 215);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(655, 20);
            this.panel5.TabIndex = 38;
            this.panel5.Visible = false;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.LightGray;
            this.panel6.Location = new System.Drawing.Point(8, 325);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(655, 20);
            this.panel6.TabIndex = 39;
            this.panel6.Visible = false;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.LightGray;
            this.panel7.Location = new System.Drawing.Point(8, 435);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(655, 20);
            this.panel7.TabIndex = 40;
            this.panel7.Visible = false;
            // 
            // PUE5v2Combo4in1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ButtonPanelVisible = false;
            this.Controls.Add(this.gCombo4in1);
            this.Name = "PUE5v2Combo4in1";
            this.Size = new System.Drawing.Size(670, 465);
            this.Controls.SetChildIndex(this.gCombo4in1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gCombo4in1)).EndInit();
            this.gCombo4in1.ResumeLayout(false);
            this.gCombo4in1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gCombo4in1;
        private Zalvolia.Controls.WghtCtrl wghtCtrl1;
        private Zalvolia.Controls.WghtCtrl wghtCtrl4;
        private Zalvolia.Controls.WghtCtrl wghtCtrl3;
        private Zalvolia.Controls.WghtCtrl wghtCtrl2;
        private DevExpress.XtraEditors.SimpleButton sbZero;
        private DevExpress.XtraEditors.SimpleButton sbTare;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblP1Adc4;
        private System.Windows.Forms.Label lblP1Adc3;
        private System.Windows.Forms.Label lblP1Adc2;
        private System.Windows.Forms.Label lblP1Adc1;
        private System.Windows.Forms.Label lblP4Adc4;
        private System.Windows.Forms.Label lblP4Adc3;
        private System.Windows.Forms.Label lblP4Adc2;
        private System.Windows.Forms.Label lblP4Adc1;
        private System.Windows.Forms.Label lblP3Adc4;
        private System.Windows.Forms.Label lblP3Adc3;
        private System.Windows.Forms.Label lblP3Adc2;
        private System.Windows.Forms.Label lblP3Adc1;
        private System.Windows.Forms.Label lblP2Adc4;
        private System.Windows.Forms.Label lblP2Adc3;
        private System.Windows.Forms.Label lblP2Adc2;
        private System.Windows.Forms.Label lblP2Adc1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
    }
}
