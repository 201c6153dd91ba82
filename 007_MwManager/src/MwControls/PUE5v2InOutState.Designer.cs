namespace MwManager.MwControls
{
    partial class PUE5v2InOutState
    {
        private System.ComponentModel.IContainer components = null;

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
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState1 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState2 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState3 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState4 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState5 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState6 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState7 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState8 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState9 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState10 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState11 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState12 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState13 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState14 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState15 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState16 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState17 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState18 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState19 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState20 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState21 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState22 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState23 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState24 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState25 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState26 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState27 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState28 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState29 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState30 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            this.stateIndicatorComponent6 = new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent();
            this.stateIndicatorComponent7 = new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.gIOState = new DevExpress.XtraEditors.GroupControl();
            this.gOutput = new DevExpress.XtraEditors.GroupControl();
            this.gaugeControl2 = new DevExpress.XtraGauges.Win.GaugeControl();
            this.lOut8 = new System.Windows.Forms.Label();
            this.lOut5 = new System.Windows.Forms.Label();
            this.lOut7 = new System.Windows.Forms.Label();
            this.lOut6 = new System.Windows.Forms.Label();
            this.lOut4 = new System.Windows.Forms.Label();
            this.lOut3 = new System.Windows.Forms.Label();
            this.lOut2 = new System.Windows.Forms.Label();
            this.lOut1 = new System.Windows.Forms.Label();
            this.sigOut1 = new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorGauge();
            this.stateIndicatorComponent3 = new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent();
            this.sigOut2 = new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorGauge();
            this.stateIndicatorComponent4 = new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent();
            this.sigOut3 = new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorGauge();
            this.stateIndicatorComponent5 = new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent();
            this.sigOut4 = new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorGauge();
            this.stateIndicatorComponent8 = new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent();
            this.sigOut5 = new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorGauge();
            this.stateIndicatorComponent12 = new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent();
            this.sigOut6 = new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorGauge();
            this.stateIndicatorComponent13 = new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent();
            this.sigOut7 = new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorGauge();
            this.stateIndicatorComponent14 = new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent();
            this.sigOut8 = new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorGauge();
            this.stateIndicatorComponent15 = new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent();
            this.gInput = new DevExpress.XtraEditors.GroupControl();
            this.gaugeControl1 = new DevExpress.XtraGauges.Win.GaugeControl();
            this.lIn4 = new System.Windows.Forms.Label();
            this.lIn3 = new System.Windows.Forms.Label();
            this.lIn2 = new System.Windows.Forms.Label();
            this.lIn1 = new System.Windows.Forms.Label();
            this.sigIn1 = new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorGauge();
            this.stateIndicatorComponent1 = new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent();
            this.sigIn2 = new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorGauge();
            this.stateIndicatorComponent2 = new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent();
            this.sigIn3 = new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorGauge();
            this.sigIn4 = new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorGauge();
            this.stateIndicatorGauge1 = new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorGauge();
            this.stateIndicatorComponent9 = new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent();
            this.stateIndicatorGauge2 = new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorGauge();
            this.stateIndicatorComponent10 = new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent();
            this.stateIndicatorGauge3 = new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorGauge();
            this.stateIndicatorComponent11 = new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorComponent6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorComponent7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gIOState)).BeginInit();
            this.gIOState.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gOutput)).BeginInit();
            this.gOutput.SuspendLayout();
            this.gaugeControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sigOut1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorComponent3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sigOut2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorComponent4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sigOut3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorComponent5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sigOut4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorComponent8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sigOut5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorComponent12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sigOut6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorComponent13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sigOut7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorComponent14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sigOut8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorComponent15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gInput)).BeginInit();
            this.gInput.SuspendLayout();
            this.gaugeControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sigIn1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorComponent1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sigIn2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorComponent2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sigIn3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sigIn4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorGauge1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorComponent9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorGauge2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorComponent10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorGauge3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorComponent11)).BeginInit();
            this.SuspendLayout();
            // 
            // stateIndicatorComponent6
            // 
            this.stateIndicatorComponent6.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(125F, 125F);
            this.stateIndicatorComponent6.Name = "Gauge1_Indicator1";
            this.stateIndicatorComponent6.Size = new System.Drawing.SizeF(200F, 200F);
            this.stateIndicatorComponent6.StateIndex = 0;
            indicatorState1.Name = "State1";
            indicatorState1.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight1;
            indicatorState2.Name = "State2";
            indicatorState2.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight3;
            this.stateIndicatorComponent6.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            indicatorState1,
            indicatorState2});
            // 
            // stateIndicatorComponent7
            // 
            this.stateIndicatorComponent7.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(125F, 125F);
            this.stateIndicatorComponent7.Name = "Gauge2_Indicator1";
            this.stateIndicatorComponent7.Size = new System.Drawing.SizeF(200F, 200F);
            this.stateIndicatorComponent7.StateIndex = 0;
            indicatorState3.Name = "State0";
            indicatorState3.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight1;
            indicatorState4.Name = "State1";
            indicatorState4.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight3;
            this.stateIndicatorComponent7.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            indicatorState3,
            indicatorState4});
            // 
            // panelControl2
            // 
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 354);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(670, 51);
            this.panelControl2.TabIndex = 1;
            // 
            // gIOState
            // 
            this.gIOState.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gIOState.Appearance.Options.UseFont = true;
            this.gIOState.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gIOState.AppearanceCaption.Options.UseFont = true;
            this.gIOState.Controls.Add(this.gOutput);
            this.gIOState.Controls.Add(this.gInput);
            this.gIOState.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gIOState.Location = new System.Drawing.Point(0, 0);
            this.gIOState.Name = "gIOState";
            this.gIOState.Size = new System.Drawing.Size(670, 354);
            this.gIOState.TabIndex = 2;
            this.gIOState.Paint += new System.Windows.Forms.PaintEventHandler(this.gIOState_Paint);
            // 
            // gOutput
            // 
            this.gOutput.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gOutput.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gOutput.Appearance.Options.UseFont = true;
            this.gOutput.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gOutput.AppearanceCaption.Options.UseFont = true;
            this.gOutput.Controls.Add(this.gaugeControl2);
            this.gOutput.Location = new System.Drawing.Point(20, 189);
            this.gOutput.Name = "gOutput";
            this.gOutput.Size = new System.Drawing.Size(630, 126);
            this.gOutput.TabIndex = 189;
            // 
            // gaugeControl2
            // 
            this.gaugeControl2.AutoLayout = false;
            this.gaugeControl2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gaugeControl2.Controls.Add(this.lOut8);
            this.gaugeControl2.Controls.Add(this.lOut5);
            this.gaugeControl2.Controls.Add(this.lOut7);
            this.gaugeControl2.Controls.Add(this.lOut6);
            this.gaugeControl2.Controls.Add(this.lOut4);
            this.gaugeControl2.Controls.Add(this.lOut3);
            this.gaugeControl2.Controls.Add(this.lOut2);
            this.gaugeControl2.Controls.Add(this.lOut1);
            this.gaugeControl2.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {
            this.sigOut1,
            this.sigOut2,
            this.sigOut3,
            this.sigOut4,
            this.sigOut5,
            this.sigOut6,
            this.sigOut7,
            this.sigOut8});
            this.gaugeControl2.Location = new System.Drawing.Point(34, 36);
            this.gaugeControl2.Name = "gaugeControl2";
            this.gaugeControl2.Size = new System.Drawing.Size(495, 67);
            this.gaugeControl2.TabIndex = 188;
            // 
            // lOut8
            // 
            this.lOut8.BackColor = System.Drawing.Color.Transparent;
            this.lOut8.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lOut8.Location = new System.Drawing.Point(441, 14);
            this.lOut8.Name = "lOut8";
            this.lOut8.Size = new System.Drawing.Size(40, 42);
            this.lOut8.TabIndex = 198;
            this.lOut8.Text = "8";
            this.lOut8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lOut8.Click += new System.EventHandler(this.OutState_Click);
            // 
            // lOut5
            // 
            this.lOut5.BackColor = System.Drawing.Color.Transparent;
            this.lOut5.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lOut5.Location = new System.Drawing.Point(258, 14);
            this.lOut5.Name = "lOut5";
            this.lOut5.Size = new System.Drawing.Size(40, 42);
            this.lOut5.TabIndex = 195;
            this.lOut5.Text = "5";
            this.lOut5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lOut5.Click += new System.EventHandler(this.OutState_Click);
            // 
            // lOut7
            // 
            this.lOut7.BackColor = System.Drawing.Color.Transparent;
            this.lOut7.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lOut7.Location = new System.Drawing.Point(380, 14);
            this.lOut7.Name = "lOut7";
            this.lOut7.Size = new System.Drawing.Size(40, 42);
            this.lOut7.TabIndex = 197;
            this.lOut7.Text = "7";
            this.lOut7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lOut7.Click += new System.EventHandler(this.OutState_Click);
            // 
            // lOut6
            // 
            this.lOut6.BackColor = System.Drawing.Color.Transparent;
            this.lOut6.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lOut6.Location = new System.Drawing.Point(319, 14);
            this.lOut6.Name = "lOut6";
            this.lOut6.Size = new System.Drawing.Size(40, 42);
            this.lOut6.TabIndex = 196;
            this.lOut6.Text = "6";
            this.lOut6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lOut6.Click += new System.EventHandler(this.OutState_Click);
            // 
            // lOut4
            // 
            this.lOut4.BackColor = System.Drawing.Color.Transparent;
            this.lOut4.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lOut4.Location = new System.Drawing.Point(198, 14);
            this.lOut4.Name = "lOut4";
            this.lOut4.Size = new System.Drawing.Size(40, 42);
            this.lOut4.TabIndex = 194;
            this.lOut4.Text = "4";
            this.lOut4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lOut4.Click += new System.EventHandler(this.OutState_Click);
            // 
            // lOut3
            // 
            this.lOut3.BackColor = System.Drawing.Color.Transparent;
            this.lOut3.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lOut3.Location = new System.Drawing.Point(136, 14);
            this.lOut3.Name = "lOut3";
            this.lOut3.Size = new System.Drawing.Size(40, 42);
            this.lOut3.TabIndex = 194;
            this.lOut3.Text = "3";
            this.lOut3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lOut3.Click += new System.EventHandler(this.OutState_Click);
            // 
            // lOut2
            // 
            this.lOut2.BackColor = System.Drawing.Color.Transparent;
            this.lOut2.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lOut2.Location = new System.Drawing.Point(77, 14);
            this.lOut2.Name = "lOut2";
            this.lOut2.Size = new System.Drawing.Size(40, 42);
            this.lOut2.TabIndex = 193;
            this.lOut2.Text = "2";
            this.lOut2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lOut2.Click += new System.EventHandler(this.OutState_Click);
            // 
            // lOut1
            // 
            this.lOut1.BackColor = System.Drawing.Color.Transparent;
            this.lOut1.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lOut1.Location = new System.Drawing.Point(14, 14);
            this.lOut1.Name = "lOut1";
            this.lOut1.Size = new System.Drawing.Size(40, 42);
            this.lOut1.TabIndex = 190;
            this.lOut1.Text = "1";
            this.lOut1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lOut1.Click += new System.EventHandler(this.OutState_Click);
            // 
            // sigOut1
            // 
            this.sigOut1.Bounds = new System.Drawing.Rectangle(7, 6, 54, 54);
            this.sigOut1.Indicators.AddRange(new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent[] {
            this.stateIndicatorComponent3});
            this.sigOut1.Name = "sigOut1";
            // 
            // stateIndicatorComponent3
            // 
            this.stateIndicatorComponent3.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(124F, 124F);
            this.stateIndicatorComponent3.Name = "stateIndicatorComponent1";
            this.stateIndicatorComponent3.Size = new System.Drawing.SizeF(200F, 200F);
            this.stateIndicatorComponent3.StateIndex = 0;
            indicatorState5.Name = "State0";
            indicatorState5.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight1;
            indicatorState6.Name = "State1";
            indicatorState6.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight3;
            this.stateIndicatorComponent3.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            indicatorState5,
            indicatorState6});
            // 
            // sigOut2
            // 
            this.sigOut2.Bounds = new System.Drawing.Rectangle(67, 6, 55, 55);
            this.sigOut2.Indicators.AddRange(new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent[] {
            this.stateIndicatorComponent4});
            this.sigOut2.Name = "sigOut2";
            // 
            // stateIndicatorComponent4
            // 
            this.stateIndicatorComponent4.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(125F, 125F);
            this.stateIndicatorComponent4.Name = "Gauge0_Indicator1";
            this.stateIndicatorComponent4.Size = new System.Drawing.SizeF(200F, 200F);
            this.stateIndicatorComponent4.StateIndex = 0;
            indicatorState7.Name = "State0";
            indicatorState7.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight1;
            indicatorState8.Name = "State1";
            indicatorState8.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight3;
            this.stateIndicatorComponent4.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            indicatorState7,
            indicatorState8});
            // 
            // sigOut3
            // 
            this.sigOut3.Bounds = new System.Drawing.Rectangle(128, 6, 55, 55);
            this.sigOut3.Indicators.AddRange(new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent[] {
            this.stateIndicatorComponent5});
            this.sigOut3.Name = "sigOut3";
            // 
            // stateIndicatorComponent5
            // 
            this.stateIndicatorComponent5.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(125F, 125F);
            this.stateIndicatorComponent5.Name = "Gauge1_Indicator1";
            this.stateIndicatorComponent5.Size = new System.Drawing.SizeF(200F, 200F);
            this.stateIndicatorComponent5.StateIndex = 0;
            indicatorState9.Name = "State0";
            indicatorState9.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight1;
            indicatorState10.Name = "State1";
            indicatorState10.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight3;
            this.stateIndicatorComponent5.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            indicatorState9,
            indicatorState10});
            // 
            // sigOut4
            // 
            this.sigOut4.Bounds = new System.Drawing.Rectangle(189, 6, 55, 55);
            this.sigOut4.Indicators.AddRange(new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent[] {
            this.stateIndicatorComponent8});
            this.sigOut4.Name = "sigOut4";
            // 
            // stateIndicatorComponent8
            // 
            this.stateIndicatorComponent8.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(125F, 125F);
            this.stateIndicatorComponent8.Name = "Gauge2_Indicator1";
            this.stateIndicatorComponent8.Size = new System.Drawing.SizeF(200F, 200F);
            this.stateIndicatorComponent8.StateIndex = 0;
            indicatorState11.Name = "State0";
            indicatorState11.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight1;
            indicatorState12.Name = "State1";
            indicatorState12.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight3;
            this.stateIndicatorComponent8.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            indicatorState11,
            indicatorState12});
            // 
            // sigOut5
            // 
            this.sigOut5.Bounds = new System.Drawing.Rectangle(250, 6, 55, 55);
            this.sigOut5.Indicators.AddRange(new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent[] {
            this.stateIndicatorComponent12});
            this.sigOut5.Name = "sigOut5";
            // 
            // stateIndicatorComponent12
            // 
            this.stateIndicatorComponent12.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(125F, 125F);
            this.stateIndicatorComponent12.Name = "Gauge3_Indicator1";
            this.stateIndicatorComponent12.Size = new System.Drawing.SizeF(200F, 200F);
            this.stateIndicatorComponent12.StateIndex = 0;
            indicatorState13.Name = "State0";
            indicatorState13.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight1;
            indicatorState14.Name = "State1";
            indicatorState14.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight3;
            this.stateIndicatorComponent12.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            indicatorState13,
            indicatorState14});
            // 
            // sigOut6
            // 
            this.sigOut6.Bounds = new System.Drawing.Rectangle(311, 6, 55, 55);
            this.sigOut6.Indicators.AddRange(new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent[] {
            this.stateIndicatorComponent13});
            this.sigOut6.Name = "sigOut6";
            // 
            // stateIndicatorComponent13
            // 
            this.stateIndicatorComponent13.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(125F, 125F);
            this.stateIndicatorComponent13.Name = "Gauge4_Indicator1";
            this.stateIndicatorComponent13.Size = new System.Drawing.SizeF(200F, 200F);
            this.stateIndicatorComponent13.StateIndex = 0;
            indicatorState15.Name = "State0";
            indicatorState15.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight1;
            indicatorState16.Name = "State1";
            indicatorState16.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight3;
            this.stateIndicatorComponent13.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            indicatorState15,
            indicatorState16});
            // 
            // sigOut7
            // 
            this.sigOut7.Bounds = new System.Drawing.Rectangle(372, 6, 55, 55);
            this.sigOut7.Indicators.AddRange(new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent[] {
            this.stateIndicatorComponent14});
            this.sigOut7.Name = "sigOut7";
            // 
            // stateIndicatorComponent14
            // 
            this.stateIndicatorComponent14.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(125F, 125F);
            this.stateIndicatorComponent14.Name = "Gauge4_Indicator0";
            this.stateIndicatorComponent14.Size = new System.Drawing.SizeF(200F, 200F);
            this.stateIndicatorComponent14.StateIndex = 0;
            indicatorState17.Name = "State0";
            indicatorState17.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight1;
            indicatorState18.Name = "State1";
            indicatorState18.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight3;
            this.stateIndicatorComponent14.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            indicatorState17,
            indicatorState18});
            // 
            // sigOut8
            // 
            this.sigOut8.Bounds = new System.Drawing.Rectangle(433, 6, 55, 55);
            this.sigOut8.Indicators.AddRange(new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent[] {
            this.stateIndicatorComponent15});
            this.sigOut8.Name = "sigOut8";
            // 
            // stateIndicatorComponent15
            // 
            this.stateIndicatorComponent15.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(125F, 125F);
            this.stateIndicatorComponent15.Name = "Gauge2_Indicator1Copy0Copy0Copy0Copy0";
            this.stateIndicatorComponent15.Size = new System.Drawing.SizeF(200F, 200F);
            this.stateIndicatorComponent15.StateIndex = 0;
            indicatorState19.Name = "State0";
            indicatorState19.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight1;
            indicatorState20.Name = "State1";
            indicatorState20.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight3;
            this.stateIndicatorComponent15.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            indicatorState19,
            indicatorState20});
            // 
            // gInput
            // 
            this.gInput.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gInput.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gInput.Appearance.Options.UseFont = true;
            this.gInput.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gInput.AppearanceCaption.Options.UseFont = true;
            this.gInput.Controls.Add(this.gaugeControl1);
            this.gInput.Location = new System.Drawing.Point(20, 39);
            this.gInput.Name = "gInput";
            this.gInput.Size = new System.Drawing.Size(630, 126);
            this.gInput.TabIndex = 188;
            // 
            // gaugeControl1
            // 
            this.gaugeControl1.AutoLayout = false;
            this.gaugeControl1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gaugeControl1.Controls.Add(this.lIn4);
            this.gaugeControl1.Controls.Add(this.lIn3);
            this.gaugeControl1.Controls.Add(this.lIn2);
            this.gaugeControl1.Controls.Add(this.lIn1);
            this.gaugeControl1.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {
            this.sigIn1,
            this.sigIn2,
            this.sigIn3,
            this.sigIn4});
            this.gaugeControl1.Location = new System.Drawing.Point(34, 36);
            this.gaugeControl1.Name = "gaugeControl1";
            this.gaugeControl1.Size = new System.Drawing.Size(252, 67);
            this.gaugeControl1.TabIndex = 187;
            // 
            // lIn4
            // 
            this.lIn4.BackColor = System.Drawing.Color.Transparent;
            this.lIn4.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lIn4.Location = new System.Drawing.Point(198, 14);
            this.lIn4.Name = "lIn4";
            this.lIn4.Size = new System.Drawing.Size(40, 42);
            this.lIn4.TabIndex = 193;
            this.lIn4.Text = "4";
            this.lIn4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lIn3
            // 
            this.lIn3.BackColor = System.Drawing.Color.Transparent;
            this.lIn3.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lIn3.Location = new System.Drawing.Point(138, 14);
            this.lIn3.Name = "lIn3";
            this.lIn3.Size = new System.Drawing.Size(40, 42);
            this.lIn3.TabIndex = 193;
            this.lIn3.Text = "3";
            this.lIn3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lIn2
            // 
            this.lIn2.BackColor = System.Drawing.Color.Transparent;
            this.lIn2.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lIn2.Location = new System.Drawing.Point(77, 14);
            this.lIn2.Name = "lIn2";
            this.lIn2.Size = new System.Drawing.Size(40, 42);
            this.lIn2.TabIndex = 192;
            this.lIn2.Text = "2";
            this.lIn2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lIn1
            // 
            this.lIn1.BackColor = System.Drawing.Color.Transparent;
            this.lIn1.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lIn1.Location = new System.Drawing.Point(14, 14);
            this.lIn1.Name = "lIn1";
            this.lIn1.Size = new System.Drawing.Size(40, 42);
            this.lIn1.TabIndex = 191;
            this.lIn1.Text = "1";
            this.lIn1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sigIn1
            // 
            this.sigIn1.Bounds = new System.Drawing.Rectangle(7, 7, 54, 54);
            this.sigIn1.Indicators.AddRange(new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent[] {
            this.stateIndicatorComponent1});
            this.sigIn1.Name = "sigIn1";
            // 
            // stateIndicatorComponent1
            // 
            this.stateIndicatorComponent1.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(124F, 124F);
            this.stateIndicatorComponent1.Name = "stateIndicatorComponent1";
            this.stateIndicatorComponent1.Size = new System.Drawing.SizeF(200F, 200F);
            this.stateIndicatorComponent1.StateIndex = 0;
            indicatorState21.Name = "State1";
            indicatorState21.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight1;
            indicatorState22.Name = "State3";
            indicatorState22.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight3;
            this.stateIndicatorComponent1.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            indicatorState21,
            indicatorState22});
            // 
            // sigIn2
            // 
            this.sigIn2.Bounds = new System.Drawing.Rectangle(68, 7, 54, 54);
            this.sigIn2.Indicators.AddRange(new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent[] {
            this.stateIndicatorComponent2});
            this.sigIn2.Name = "sigIn2";
            // 
            // stateIndicatorComponent2
            // 
            this.stateIndicatorComponent2.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(125F, 125F);
            this.stateIndicatorComponent2.Name = "Gauge0_Indicator1";
            this.stateIndicatorComponent2.Size = new System.Drawing.SizeF(200F, 200F);
            this.stateIndicatorComponent2.StateIndex = 0;
            indicatorState23.Name = "State1";
            indicatorState23.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight1;
            indicatorState24.Name = "State3";
            indicatorState24.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight3;
            this.stateIndicatorComponent2.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            indicatorState23,
            indicatorState24});
            // 
            // sigIn3
            // 
            this.sigIn3.Bounds = new System.Drawing.Rectangle(130, 7, 54, 54);
            this.sigIn3.Indicators.AddRange(new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent[] {
            this.stateIndicatorComponent6});
            this.sigIn3.Name = "sigIn3";
            // 
            // sigIn4
            // 
            this.sigIn4.Bounds = new System.Drawing.Rectangle(191, 7, 54, 54);
            this.sigIn4.Indicators.AddRange(new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent[] {
            this.stateIndicatorComponent7});
            this.sigIn4.Name = "sigIn4";
            // 
            // stateIndicatorGauge1
            // 
            this.stateIndicatorGauge1.Bounds = new System.Drawing.Rectangle(226, 1, 67, 65);
            this.stateIndicatorGauge1.Indicators.AddRange(new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent[] {
            this.stateIndicatorComponent9});
            this.stateIndicatorGauge1.Name = "stateIndicatorGauge1";
            // 
            // stateIndicatorComponent9
            // 
            this.stateIndicatorComponent9.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(125F, 125F);
            this.stateIndicatorComponent9.Name = "Gauge2_Indicator1";
            this.stateIndicatorComponent9.Size = new System.Drawing.SizeF(200F, 200F);
            this.stateIndicatorComponent9.StateIndex = 0;
            indicatorState25.Name = "State0";
            indicatorState25.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight1;
            indicatorState26.Name = "State1";
            indicatorState26.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight3;
            this.stateIndicatorComponent9.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            indicatorState25,
            indicatorState26});
            // 
            // stateIndicatorGauge2
            // 
            this.stateIndicatorGauge2.Bounds = new System.Drawing.Rectangle(226, 1, 67, 65);
            this.stateIndicatorGauge2.Indicators.AddRange(new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent[] {
            this.stateIndicatorComponent10});
            this.stateIndicatorGauge2.Name = "stateIndicatorGauge2";
            // 
            // stateIndicatorComponent10
            // 
            this.stateIndicatorComponent10.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(125F, 125F);
            this.stateIndicatorComponent10.Name = "Gauge2_Indicator1";
            this.stateIndicatorComponent10.Size = new System.Drawing.SizeF(200F, 200F);
            this.stateIndicatorComponent10.StateIndex = 0;
            indicatorState27.Name = "State0";
            indicatorState27.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight1;
            indicatorState28.Name = "State1";
            indicatorState28.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight3;
            this.stateIndicatorComponent10.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            indicatorState27,
            indicatorState28});
            // 
            // stateIndicatorGauge3
            // 
            this.stateIndicatorGauge3.Bounds = new System.Drawing.Rectangle(226, 1, 67, 65);
            this.stateIndicatorGauge3.Indicators.AddRange(new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent[] {
            this.stateIndicatorComponent11});
            this.stateIndicatorGauge3.Name = "stateIndicatorGauge3";
            // 
            // stateIndicatorComponent11
            // 
            this.stateIndicatorComponent11.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(125F, 125F);
            this.stateIndicatorComponent11.Name = "Gauge2_Indicator1";
            this.stateIndicatorComponent11.Size = new System.Drawing.SizeF(200F, 200F);
            this.stateIndicatorComponent11.StateIndex = 0;
            indicatorState29.Name = "State0";
            indicatorState29.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight1;
            indicatorState30.Name = "State1";
            indicatorState30.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight3;
            this.stateIndicatorComponent11.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            indicatorState29,
            indicatorState30});
            // 
            // PUE5v2InOutState
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gIOState);
            this.Controls.Add(this.panelControl2);
            this.Name = "PUE5v2InOutState";
            this.Size = new System.Drawing.Size(670, 405);
            this.VisibleChanged += new System.EventHandler(this.InOutState_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorComponent6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorComponent7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gIOState)).EndInit();
            this.gIOState.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gOutput)).EndInit();
            this.gOutput.ResumeLayout(false);
            this.gaugeControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sigOut1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorComponent3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sigOut2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorComponent4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sigOut3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorComponent5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sigOut4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorComponent8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sigOut5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorComponent12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sigOut6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorComponent13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sigOut7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorComponent14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sigOut8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorComponent15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gInput)).EndInit();
            this.gInput.ResumeLayout(false);
            this.gaugeControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sigIn1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorComponent1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sigIn2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorComponent2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sigIn3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sigIn4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorGauge1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorComponent9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorGauge2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorComponent10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorGauge3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorComponent11)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.GroupControl gIOState;
        private DevExpress.XtraGauges.Win.GaugeControl gaugeControl1;
        private DevExpress.XtraEditors.GroupControl gOutput;
        private DevExpress.XtraEditors.GroupControl gInput;
        private DevExpress.XtraGauges.Win.GaugeControl gaugeControl2;
        private System.Windows.Forms.Label lOut1;
        private System.Windows.Forms.Label lOut3;
        private System.Windows.Forms.Label lOut2;
        private System.Windows.Forms.Label lIn2;
        private System.Windows.Forms.Label lIn1;
        private System.Windows.Forms.Label lIn4;
        private System.Windows.Forms.Label lIn3;
        private DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent stateIndicatorComponent1;
        private DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent stateIndicatorComponent2;
        private DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent stateIndicatorComponent6;
        private DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent stateIndicatorComponent7;
        private System.Windows.Forms.Label lOut4;
        private DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorGauge sigIn1;
        private DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorGauge sigIn2;
        private DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorGauge sigIn3;
        private DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorGauge sigIn4;
        private DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorGauge stateIndicatorGauge1;
        private DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent stateIndicatorComponent9;
        private DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorGauge stateIndicatorGauge2;
        private DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent stateIndicatorComponent10;
        private DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorGauge stateIndicatorGauge3;
        private DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent stateIndicatorComponent11;
        private System.Windows.Forms.Label lOut7;
        private System.Windows.Forms.Label lOut6;
        private System.Windows.Forms.Label lOut5;
        private System.Windows.Forms.Label lOut8;
        private DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorGauge sigOut1;
        private DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent stateIndicatorComponent3;
        private DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorGauge sigOut2;
        private DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent stateIndicatorComponent4;
        private DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorGauge sigOut3;
        private DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent stateIndicatorComponent5;
        private DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorGauge sigOut4;
        private DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent stateIndicatorComponent8;
        private DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorGauge sigOut5;
        private DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent stateIndicatorComponent12;
        private DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorGauge sigOut6;
        private DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent stateIndicatorComponent13;
        private DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorGauge sigOut7;
        private DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent stateIndicatorComponent14;
        private DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorGauge sigOut8;
        private DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent stateIndicatorComponent15;
    }
}
