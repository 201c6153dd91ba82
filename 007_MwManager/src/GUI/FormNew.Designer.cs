using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;

namespace MwManager.GUI
{
    partial class FormNew
    {
        private System.ComponentModel.IContainer components;
        private NavBarGroup nvgChart;
        private NavBarGroup nvgParams;
        private NavBarGroup nvgInOut;
        private NavBarItem navBarItem7;
        private NavBarGroup navMemAlibi;
        private PanelControl panelControl1;
        private PanelControl panelControl2;
        private PanelControl panelWorkSpace;
        private WeightDisp weightDisp1;
        private NavBarGroup nvgCommunication;
        private ConnectDevice connectDevice1;
        private GUI.Controls.Lang lang1;
        private Bootloader_reset Boot;
        private NavBarItem navBarItemOthers;
        private GUI.Controls.AppControls.Configuration configuration1;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel tsslStartTime;
        private ToolStripStatusLabel tsslSoftVer;
        private ToolStripStatusLabel tsslTime;
        private Timer timer1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private NavBarGroup nvgDosing;
        public NavBarControl navBarMenu;
        public NavBarGroup nvgSettings;
        public NavBarItem navBarItem1;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private NavBarItem navBoot;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormNew));
            MwManager.Parameters.Rs232Param rs232Param1 = new MwManager.Parameters.Rs232Param();
            this.navBarMenu = new NavBarControl();
            this.nvgSettings = new NavBarGroup();
            this.navBarItem1 = new NavBarItem();
            this.navBarItem7 = new NavBarItem();
            this.navBoot = new NavBarItem();
            this.navBarItemOthers = new NavBarItem();
            this.nvgParams = new NavBarGroup();
            this.nvgCommunication = new NavBarGroup();
            this.nvgDosing = new NavBarGroup();
            this.nvgInOut = new NavBarGroup();
            this.nvgChart = new NavBarGroup();
            this.navMemAlibi = new NavBarGroup();
            this.panelControl1 = new PanelControl();
            this.weightDisp1 = new WeightDisp();
            this.panelControl2 = new PanelControl();
            this.panelWorkSpace = new PanelControl();
            this.configuration1 = new GUI.Controls.AppControls.Configuration();
            this.connectDevice1 = new ConnectDevice();
            this.lang1 = new GUI.Controls.Lang();
            this.Boot = new Bootloader_reset();
            this.statusStrip1 = new StatusStrip();
            this.tsslStartTime = new ToolStripStatusLabel();
            this.tsslSoftVer = new ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new ToolStripStatusLabel();
            this.tsslTime = new ToolStripStatusLabel();
            this.timer1 = new Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.navBarMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelWorkSpace)).BeginInit();
            this.panelWorkSpace.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // navBarMenu
            // 
            this.navBarMenu.ActiveGroup = this.nvgSettings;
            this.navBarMenu.AllowDrop = false;
            this.navBarMenu.Appearance.GroupHeader.Font = new Font("Tahoma", 10F);
            this.navBarMenu.Appearance.GroupHeader.Options.UseFont = true;
            this.navBarMenu.Appearance.Item.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.navBarMenu.Appearance.Item.Options.UseFont = true;
            this.navBarMenu.Appearance.ItemActive.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.navBarMenu.Appearance.ItemActive.Options.UseFont = true;
            this.navBarMenu.Appearance.ItemDisabled.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.navBarMenu.Appearance.ItemDisabled.Options.UseFont = true;
            this.navBarMenu.Appearance.ItemHotTracked.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.navBarMenu.Appearance.ItemHotTracked.Options.UseFont = true;
            this.navBarMenu.Appearance.ItemPressed.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.navBarMenu.Appearance.ItemPressed.Options.UseFont = true;
            this.navBarMenu.ContentButtonHint = null;
            this.navBarMenu.Dock = DockStyle.Left;
            this.navBarMenu.Groups.AddRange(new NavBarGroup[] {
            this.nvgSettings,
            this.nvgParams,
            this.nvgCommunication,
            this.nvgDosing,
            this.nvgInOut,
            this.nvgChart,
            this.navMemAlibi});
            this.navBarMenu.Items.AddRange(new NavBarItem[] {
            this.navBarItem1,
            this.navBarItem7,
            this.navBarItemOthers,
            this.navBoot});
            this.navBarMenu.LinkSelectionMode = LinkSelectionModeType.OneInGroup;
            this.navBarMenu.Location = new Point(2, 2);
            this.navBarMenu.LookAndFeel.SkinName = "MySkin_Lilian1";
            this.navBarMenu.Name = "navBarMenu";
            this.navBarMenu.OptionsNavPane.ExpandedWidth = 167;
            this.navBarMenu.Size = new Size(167, 596);
            this.navBarMenu.TabIndex = 0;
            this.navBarMenu.Text = "MwNawBar";
            this.navBarMenu.View = new DevExpress.XtraNavBar.ViewInfo.StandardSkinExplorerBarViewInfoRegistrator("Lilian");
            this.navBarMenu.GroupExpanded += new NavBarGroupEventHandler(this.navBarMenu_GroupExpanded);
            this.navBarMenu.CustomDrawLink += new DevExpress.XtraNavBar.ViewInfo.CustomDrawNavBarElementEventHandler(this.navBarMenu_CustomDrawLink);
            this.navBarMenu.LinkPressed += new NavBarLinkEventHandler(this.navBarMenu_LinkPressed);
            this.navBarMenu.Click += new System.EventHandler(this.navBarMenu_Click);
            this.navBarMenu.MouseDown += new MouseEventHandler(this.navBarMenu_MouseDown);
            // 
            // nvgSettings
            // 
            this.nvgSettings.Appearance.Font = new Font("Tahoma", 9.75F);
            this.nvgSettings.Appearance.Options.UseFont = true;
            this.nvgSettings.Caption = "Ustawienia";
            this.nvgSettings.Expanded = true;
            this.nvgSettings.GroupCaptionUseImage = NavBarImage.Small;
            this.nvgSettings.GroupStyle = NavBarGroupStyle.LargeIconsList;
            this.nvgSettings.ItemLinks.AddRange(new NavBarItemLink[] {
            new NavBarItemLink(this.navBarItem1),
            new NavBarItemLink(this.navBarItem7),
            new NavBarItemLink(this.navBoot),
            new NavBarItemLink(this.navBarItemOthers)});
            this.nvgSettings.Name = "nvgSettings";
            this.nvgSettings.SmallImage = MwManager.Properties.Resources.Settings_24x24;
            // 
            // navBarItem1
            // 
            this.navBarItem1.CanDrag = false;
            this.navBarItem1.Caption = "Ustawienia połączenia";
            this.navBarItem1.LargeImage = MwManager.Properties.Resources.internetDeviceVistaIcon;
            this.navBarItem1.Name = "navBarItem1";
            this.navBarItem1.LinkPressed += new NavBarLinkEventHandler(this.navBarItem1_LinkClicked);
            this.navBarItem1.LinkClicked += new NavBarLinkEventHandler(this.navBarItem1_LinkClicked);
            // 
            // navBarItem7
            // 
            this.navBarItem7.CanDrag = false;
            this.navBarItem7.Caption = "Język";
            this.navBarItem7.LargeImage = ((Image)(resources.GetObject("navBarItem7.LargeImage")));
            this.navBarItem7.Name = "navBarItem7";
            this.navBarItem7.LinkPressed += new NavBarLinkEventHandler(this.navBarItem7_LinkClicked);
            this.navBarItem7.LinkClicked += new NavBarLinkEventHandler(this.navBarItem7_LinkClicked);
            // 
            // navBoot
            // 
            this.navBoot.Caption = "Bootloader";
            this.navBoot.LargeImage = MwManager.Properties.Resources.Default_32x32;
            this.navBoot.Name = "navBoot";
            this.navBoot.Visible = false;
            this.navBoot.LinkPressed += new NavBarLinkEventHandler(this.navBootloader_LinkClicked);
            this.navBoot.LinkClicked += new NavBarLinkEventHandler(this.navBootloader_LinkClicked);
            // 
            // navBarItemOthers
            // 
            this.navBarItemOthers.CanDrag = false;
            this.navBarItemOthers.Caption = "navBarItemOthers";
            this.navBarItemOthers.LargeImage = MwManager.Properties.Resources.Settings_32x32;
            this.navBarItemOthers.Name = "navBarItemOthers";
            this.navBarItemOthers.LinkPressed += new NavBarLinkEventHandler(this.navBarItemOthers_LinkClicked);
            this.navBarItemOthers.LinkClicked += new NavBarLinkEventHandler(this.navBarItemOthers_LinkClicked);
            // 
            // nvgParams
            // 
            this.nvgParams.Caption = "Parametry";
            this.nvgParams.Expanded = true;
            this.nvgParams.GroupStyle = NavBarGroupStyle.LargeIconsText;
            this.nvgParams.Name = "nvgParams";
            this.nvgParams.SelectedLinkIndex = 0;
            this.nvgParams.SmallImage = ((Image)(resources.GetObject("nvgParams.SmallImage")));
            this.nvgParams.Visible = false;
            // 
            // nvgCommunication
            // 
            this.nvgCommunication.Caption = "Komunikacja";
            this.nvgCommunication.GroupStyle = NavBarGroupStyle.LargeIconsText;
            this.nvgCommunication.Name = "nvgCommunication";
            this.nvgCommunication.SmallImage = MwManager.Properties.Resources.communication30x30;
            this.nvgCommunication.Visible = false;
            // 
            // nvgDosing
            // 
            this.nvgDosing.Caption = "Funkcje";
            this.nvgDosing.GroupStyle = NavBarGroupStyle.LargeIconsText;
            this.nvgDosing.Name = "nvgDosing";
            this.nvgDosing.SmallImage = MwManager.Properties.Resources.Func;
            this.nvgDosing.Visible = false;
            // 
            // nvgInOut
            // 
            this.nvgInOut.Caption = "Wejścia / Wyjścia";
            this.nvgInOut.GroupStyle = NavBarGroupStyle.LargeIconsText;
            this.nvgInOut.Name = "nvgInOut";
            this.nvgInOut.Visible = false;
            // 
            // nvgChart
            // 
            this.nvgChart.Caption = "Wykres";
            this.nvgChart.GroupStyle = NavBarGroupStyle.LargeIconsList;
            this.nvgChart.Name = "nvgChart";
            this.nvgChart.SmallImage = MwManager.Properties.Resources.statystykaMenu;
            this.nvgChart.Visible = false;
            // 
            // navMemAlibi
            // 
            this.navMemAlibi.Appearance.Options.UseFont = true;
            this.navMemAlibi.Caption = "Raporty";
            this.navMemAlibi.Expanded = true;
            this.navMemAlibi.GroupCaptionUseImage = NavBarImage.Small;
            this.navMemAlibi.GroupStyle = NavBarGroupStyle.LargeIconsText;
            this.navMemAlibi.Name = "navMemAlibi";
            this.navMemAlibi.SmallImage = MwManager.Properties.Resources.database_icon16x16;
            this.navMemAlibi.Visible = false;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.weightDisp1);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Location = new Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(894, 85);
            this.panelControl1.TabIndex = 1;
            this.panelControl1.Paint += new PaintEventHandler(this.panelControl1_Paint);
            // 
            // weightDisp1
            // 
            this.weightDisp1.ActChannel = 0;
            this.weightDisp1.Dock = DockStyle.Fill;
            this.weightDisp1.Location = new Point(169, 2);
            this.weightDisp1.MinimumSize = new Size(200, 30);
            this.weightDisp1.Mode = WeightDisp.WorkMode.UNSET;
            this.weightDisp1.Name = "weightDisp1";
            this.weightDisp1.ShowOfflineLiteral = false;
            this.weightDisp1.Size = new Size(723, 81);
            this.weightDisp1.TabIndex = 1;
            this.weightDisp1.Load += new System.EventHandler(this.weightDisp1_Load);
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = Color.Black;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.ContentImage = ((Image)(resources.GetObject("panelControl2.ContentImage")));
            this.panelControl2.Dock = DockStyle.Left;
            this.panelControl2.Location = new Point(2, 2);
            this.panelControl2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.panelControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new Size(167, 81);
            this.panelControl2.TabIndex = 0;
            this.panelControl2.Paint += new PaintEventHandler(this.panelControl2_Paint);
            this.panelControl2.MouseClick += new MouseEventHandler(this.panelControl2_MouseClick);
            // 
            // panelWorkSpace
            // 
            this.panelWorkSpace.Controls.Add(this.configuration1);
            this.panelWorkSpace.Controls.Add(this.connectDevice1);
            this.panelWorkSpace.Controls.Add(this.lang1);
            this.panelWorkSpace.Controls.Add(this.Boot);
            this.panelWorkSpace.Controls.Add(this.navBarMenu);
            this.panelWorkSpace.Dock = DockStyle.Fill;
            this.panelWorkSpace.Location = new Point(0, 85);
            this.panelWorkSpace.Name = "panelWorkSpace";
            this.panelWorkSpace.Size = new Size(894, 600);
            this.panelWorkSpace.TabIndex = 2;
            // 
            // configuration1
            // 
            this.configuration1.Dock = DockStyle.Fill;
            this.configuration1.Location = new Point(169, 2);
            this.configuration1.Name = "configuration1";
            this.configuration1.Size = new Size(723, 596);
            this.configuration1.TabIndex = 3;
            this.configuration1.Click += new System.EventHandler(this.configuration1_Click);
            // 
            // connectDevice1
            // 
            this.connectDevice1.Dock = DockStyle.Fill;
            this.connectDevice1.Location = new Point(169, 2);
            this.connectDevice1.Name = "connectDevice1";
            this.connectDevice1.Size = new Size(723, 596);
            this.connectDevice1.TabIndex = 1;
            // 
            // lang1
            // 
            this.lang1.Dock = DockStyle.Fill;
            this.lang1.Location = new Point(169, 2);
            this.lang1.Name = "lang1";
            this.lang1.Size = new Size(723, 596);
            this.lang1.TabIndex = 2;
            // 
            // Boot
            // 
            this.Boot.Dock = DockStyle.Fill;
            this.Boot.Location = new Point(169, 2);
            this.Boot.Name = "Boot";
            this.Boot.Size = new Size(723, 596);
            this.Boot.TabIndex = 5;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
            this.tsslStartTime,
            this.tsslSoftVer,
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.tsslTime});
            this.statusStrip1.Location = new Point(0, 685);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(894, 25);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 4;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tsslStartTime
            // 
            this.tsslStartTime.BorderSides = ToolStripStatusLabelBorderSides.Right;
            this.tsslStartTime.Font = new Font("Tahoma", 9.75F);
            this.tsslStartTime.Image = MwManager.Properties.Resources.clock_play;
            this.tsslStartTime.Name = "tsslStartTime";
            this.tsslStartTime.Padding = new Padding(5, 0, 10, 0);
            this.tsslStartTime.Size = new Size(35, 20);
            // 
            // tsslSoftVer
            // 
            this.tsslSoftVer.Font = new Font("Tahoma", 9.75F);
            this.tsslSoftVer.Name = "tsslSoftVer";
            this.tsslSoftVer.Padding = new Padding(5, 0, 10, 0);
            this.tsslSoftVer.Size = new Size(15, 20);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new Size(638, 20);
            this.toolStripStatusLabel1.Spring = true;
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Font = new Font("Tahoma", 9.75F);
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new Size(129, 20);
            this.toolStripStatusLabel2.Text = "toolStripStatusLabel2";
            // 
            // tsslTime
            // 
            this.tsslTime.Font = new Font("Tahoma", 9.75F);
            this.tsslTime.Image = MwManager.Properties.Resources.clock;
            this.tsslTime.ImageAlign = ContentAlignment.MiddleRight;
            this.tsslTime.Name = "tsslTime";
            this.tsslTime.Padding = new Padding(5, 0, 10, 0);
            this.tsslTime.Size = new Size(31, 20);
            this.tsslTime.TextAlign = ContentAlignment.MiddleRight;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FormNew
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(894, 710);
            this.Controls.Add(this.panelWorkSpace);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.panelControl1);
            this.Cursor = Cursors.Arrow;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new Size(800, 600);
            this.Name = "FormNew";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "MwManager";
            this.FormClosing += new FormClosingEventHandler(this.FormNew_FormClosing);
            this.Load += new System.EventHandler(this.FormNew_Load);
            this.Shown += new System.EventHandler(this.FormNew_Shown);
            this.SizeChanged += new System.EventHandler(this.Form1_SizeChanged);
            this.KeyDown += new KeyEventHandler(this.FormNew_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.navBarMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelWorkSpace)).EndInit();
            this.panelWorkSpace.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
