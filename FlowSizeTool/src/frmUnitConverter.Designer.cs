namespace FlowSizeTool
{
    partial class frmUnitConverter : System.Windows.Forms.Form
    {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose (bool disposing)
		{
		if (disposing && (components != null))
			{
			components.Dispose ();
			}
		base.Dispose (disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent ()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUnitConverter));
			this.cmbPressureIn = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.txtPressureIn = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.cmbTemperatureIn = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.txtTemperatureIn = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.lblInfo = new DevComponents.DotNetBar.LabelX();
			this.tmrRecalculate = new System.Windows.Forms.Timer(this.components);
			this.btnCalc = new DevComponents.DotNetBar.ButtonX();
			this.pnlDensity = new DevComponents.DotNetBar.PanelEx();
			this.lblZFactorDensity = new System.Windows.Forms.Label();
			this.cmbLiquidGas = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.cmbItemGas = new DevComponents.Editors.ComboItem();
			this.cmbItemLiquid = new DevComponents.Editors.ComboItem();
			this.txtZFactorDensity = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.lblDensityUsing = new DevComponents.DotNetBar.LabelX();
			this.cmbDensityOut = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.txtDensityOut = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.cmbDensityIn = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.txtDensityIn = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.lblEqualsDensity = new System.Windows.Forms.Label();
			this.pnlTemperature = new DevComponents.DotNetBar.PanelEx();
			this.cmbTemperatureOut = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.txtTemperatureOut = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.lblEqualsTemperature = new System.Windows.Forms.Label();
			this.pnlPress = new DevComponents.DotNetBar.PanelEx();
			this.txtPressureOut = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.cmbPressureOut = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.lblEqualsPressure = new System.Windows.Forms.Label();
			this.pnlFlow = new DevComponents.DotNetBar.PanelEx();
			this.cmbFlowOut = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.txtFlowOut = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.cmbFlowIn = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.txtFlowIn = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.lblEqualsFlow = new System.Windows.Forms.Label();
			this.lblFlowUsingDensityPressureAndTemperature = new DevComponents.DotNetBar.LabelX();
			this.lblFlowUsingDensity = new DevComponents.DotNetBar.LabelX();
			this.lblFlowUsingPressureTemperature = new DevComponents.DotNetBar.LabelX();
			this.pnlLength = new DevComponents.DotNetBar.PanelEx();
			this.cmbLengthOut = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.txtLengthOut = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.cmbLengthIn = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.txtLengthIn = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.lblEqualsLength = new System.Windows.Forms.Label();
			this.superTT = new DevComponents.DotNetBar.SuperTooltip();
			this.txtVelocityOut = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.txtDPOut = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.txtViscosityOut = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.tabUnits = new DevComponents.DotNetBar.TabControl();
			this.tcpCommon = new DevComponents.DotNetBar.TabControlPanel();
			this.tiCommon = new DevComponents.DotNetBar.TabItem(this.components);
			this.tcpOthers = new DevComponents.DotNetBar.TabControlPanel();
			this.pnlViscosity = new DevComponents.DotNetBar.PanelEx();
			this.cmbViscosityOut = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.cmbViscosityIn = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.txtViscosityIn = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.label3 = new System.Windows.Forms.Label();
			this.pnlVelocity = new DevComponents.DotNetBar.PanelEx();
			this.cmbVelocityOut = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.txtVelocityIn = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.cmbVelocityIn = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.label1 = new System.Windows.Forms.Label();
			this.pnlDP = new DevComponents.DotNetBar.PanelEx();
			this.cmbDPOut = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.cmbDPIn = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.txtDPIn = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.label2 = new System.Windows.Forms.Label();
			this.tiOthers = new DevComponents.DotNetBar.TabItem(this.components);
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.btnCopy = new DevComponents.DotNetBar.ButtonX();
			this.btnSwap = new DevComponents.DotNetBar.ButtonX();
			this.lblZFactorFlow = new System.Windows.Forms.Label();
			this.txtZFactorFlow = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.pnlDensity.SuspendLayout();
			this.pnlTemperature.SuspendLayout();
			this.pnlPress.SuspendLayout();
			this.pnlFlow.SuspendLayout();
			this.pnlLength.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabUnits)).BeginInit();
			this.tabUnits.SuspendLayout();
			this.tcpCommon.SuspendLayout();
			this.tcpOthers.SuspendLayout();
			this.pnlViscosity.SuspendLayout();
			this.pnlVelocity.SuspendLayout();
			this.pnlDP.SuspendLayout();
			this.pnlBottom.SuspendLayout();
			this.SuspendLayout();
			// 
			// cmbPressureIn
			// 
			this.cmbPressureIn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.cmbPressureIn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbPressureIn.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbPressureIn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPressureIn.FormattingEnabled = true;
			this.cmbPressureIn.ItemHeight = 14;
			this.cmbPressureIn.Location = new System.Drawing.Point(111, 30);
			this.cmbPressureIn.Name = "cmbPressureIn";
			this.cmbPressureIn.Size = new System.Drawing.Size(92, 20);
			this.cmbPressureIn.TabIndex = 1;
			this.cmbPressureIn.SelectedValueChanged += new System.EventHandler(this.Units_SelectedValueChanged);
			// 
			// txtPressureIn
			// 
			this.txtPressureIn.BackColor = System.Drawing.SystemColors.Window;
			// 
			// 
			// 
			this.txtPressureIn.Border.Class = "TextBoxBorder";
			this.txtPressureIn.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtPressureIn.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
			this.txtPressureIn.FocusHighlightEnabled = true;
			this.txtPressureIn.Location = new System.Drawing.Point(18, 30);
			this.txtPressureIn.Name = "txtPressureIn";
			this.txtPressureIn.Size = new System.Drawing.Size(87, 20);
			this.txtPressureIn.TabIndex = 0;
			this.txtPressureIn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtPressureIn.WatermarkText = "Pressure";
			this.txtPressureIn.WordWrap = false;
			this.txtPressureIn.Leave += new System.EventHandler(this.Numeric_Leave);
			this.txtPressureIn.TextChanged += new System.EventHandler(this.txtInput_TextChanged);
			// 
			// cmbTemperatureIn
			// 
			this.cmbTemperatureIn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.cmbTemperatureIn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbTemperatureIn.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbTemperatureIn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTemperatureIn.FormattingEnabled = true;
			this.cmbTemperatureIn.ItemHeight = 14;
			this.cmbTemperatureIn.Location = new System.Drawing.Point(111, 30);
			this.cmbTemperatureIn.Name = "cmbTemperatureIn";
			this.cmbTemperatureIn.Size = new System.Drawing.Size(92, 20);
			this.cmbTemperatureIn.TabIndex = 1;
			this.cmbTemperatureIn.SelectedValueChanged += new System.EventHandler(this.Units_SelectedValueChanged);
			// 
			// txtTemperatureIn
			// 
			this.txtTemperatureIn.BackColor = System.Drawing.SystemColors.Window;
			// 
			// 
			// 
			this.txtTemperatureIn.Border.Class = "TextBoxBorder";
			this.txtTemperatureIn.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtTemperatureIn.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
			this.txtTemperatureIn.FocusHighlightEnabled = true;
			this.txtTemperatureIn.Location = new System.Drawing.Point(18, 30);
			this.txtTemperatureIn.Name = "txtTemperatureIn";
			this.txtTemperatureIn.Size = new System.Drawing.Size(87, 20);
			this.txtTemperatureIn.TabIndex = 0;
			this.txtTemperatureIn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtTemperatureIn.WatermarkText = "Temperature";
			this.txtTemperatureIn.WordWrap = false;
			this.txtTemperatureIn.Leave += new System.EventHandler(this.Numeric_Leave);
			this.txtTemperatureIn.TextChanged += new System.EventHandler(this.txtInput_TextChanged);
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(275, 14);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 0;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Visible = false;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(359, 14);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "Close";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// lblInfo
			// 
			// 
			// 
			// 
			this.lblInfo.BackgroundStyle.Class = "";
			this.lblInfo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblInfo.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblInfo.Location = new System.Drawing.Point(0, 0);
			this.lblInfo.Name = "lblInfo";
			this.lblInfo.PaddingLeft = 5;
			this.lblInfo.PaddingRight = 5;
			this.lblInfo.PaddingTop = 5;
			this.lblInfo.Size = new System.Drawing.Size(449, 43);
			this.lblInfo.TabIndex = 0;
			this.lblInfo.Text = "<p>Enter values, choose units to convert from and to. For some flow conversions de" +
				"nsity, pressure and/or temperature are required.</p>";
			this.lblInfo.TextLineAlignment = System.Drawing.StringAlignment.Near;
			this.lblInfo.UseMnemonic = false;
			this.lblInfo.WordWrap = true;
			// 
			// tmrRecalculate
			// 
			this.tmrRecalculate.Interval = 1500;
			this.tmrRecalculate.Tick += new System.EventHandler(this.tmrRecalculate_Tick);
			// 
			// btnCalc
			// 
			this.btnCalc.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnCalc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnCalc.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
			this.btnCalc.Image = ((System.Drawing.Image)(resources.GetObject("btnCalc.Image")));
			this.btnCalc.Location = new System.Drawing.Point(12, 14);
			this.btnCalc.Name = "btnCalc";
			this.btnCalc.PulseSpeed = 64;
			this.btnCalc.Size = new System.Drawing.Size(23, 23);
			this.btnCalc.TabIndex = 2;
			this.btnCalc.Tooltip = "Recompute";
			this.btnCalc.Click += new System.EventHandler(this.btnCalc_Click);
			// 
			// pnlDensity
			// 
			this.pnlDensity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlDensity.CanvasColor = System.Drawing.SystemColors.Window;
			this.pnlDensity.Controls.Add(this.lblZFactorDensity);
			this.pnlDensity.Controls.Add(this.cmbLiquidGas);
			this.pnlDensity.Controls.Add(this.txtZFactorDensity);
			this.pnlDensity.Controls.Add(this.lblDensityUsing);
			this.pnlDensity.Controls.Add(this.cmbDensityOut);
			this.pnlDensity.Controls.Add(this.txtDensityOut);
			this.pnlDensity.Controls.Add(this.cmbDensityIn);
			this.pnlDensity.Controls.Add(this.txtDensityIn);
			this.pnlDensity.Controls.Add(this.lblEqualsDensity);
			this.pnlDensity.Location = new System.Drawing.Point(12, 136);
			this.pnlDensity.Name = "pnlDensity";
			this.pnlDensity.Size = new System.Drawing.Size(423, 86);
			// 
			// 
			// 
			this.pnlDensity.Style.BackColor1.Alpha = ((byte)(100));
			this.pnlDensity.Style.BackColor1.Color = System.Drawing.Color.Thistle;
			this.pnlDensity.Style.BackColor2.Alpha = ((byte)(100));
			this.pnlDensity.Style.BackColor2.Color = System.Drawing.Color.LavenderBlush;
			this.pnlDensity.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
			this.pnlDensity.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Top;
			this.pnlDensity.Style.CornerDiameter = 16;
			this.pnlDensity.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.pnlDensity.Style.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pnlDensity.Style.ForeColor.Color = System.Drawing.Color.LightSteelBlue;
			this.pnlDensity.Style.GradientAngle = 90;
			this.pnlDensity.Style.LineAlignment = System.Drawing.StringAlignment.Near;
			this.pnlDensity.Style.MarginLeft = 10;
			this.pnlDensity.Style.MarginTop = 5;
			this.pnlDensity.TabIndex = 3;
			this.pnlDensity.Text = "Density";
			// 
			// lblZFactorDensity
			// 
			this.lblZFactorDensity.Location = new System.Drawing.Point(219, 56);
			this.lblZFactorDensity.Name = "lblZFactorDensity";
			this.lblZFactorDensity.Size = new System.Drawing.Size(87, 20);
			this.lblZFactorDensity.TabIndex = 3;
			this.lblZFactorDensity.Text = "Z Factor";
			this.lblZFactorDensity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cmbLiquidGas
			// 
			this.cmbLiquidGas.DisplayMember = "Text";
			this.cmbLiquidGas.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbLiquidGas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbLiquidGas.FormattingEnabled = true;
			this.cmbLiquidGas.ItemHeight = 14;
			this.cmbLiquidGas.Items.AddRange(new object[] {
            this.cmbItemGas,
            this.cmbItemLiquid});
			this.cmbLiquidGas.Location = new System.Drawing.Point(111, 56);
			this.cmbLiquidGas.Name = "cmbLiquidGas";
			this.cmbLiquidGas.Size = new System.Drawing.Size(92, 20);
			this.cmbLiquidGas.TabIndex = 2;
			this.cmbLiquidGas.SelectedValueChanged += new System.EventHandler(this.Units_SelectedValueChanged);
			// 
			// cmbItemGas
			// 
			this.cmbItemGas.Text = "S.G. Gas";
			// 
			// cmbItemLiquid
			// 
			this.cmbItemLiquid.Text = "S.G. Liquid";
			// 
			// txtZFactorDensity
			// 
			this.txtZFactorDensity.BackColor = System.Drawing.SystemColors.Window;
			// 
			// 
			// 
			this.txtZFactorDensity.Border.Class = "TextBoxBorder";
			this.txtZFactorDensity.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtZFactorDensity.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
			this.txtZFactorDensity.FocusHighlightEnabled = true;
			this.txtZFactorDensity.Location = new System.Drawing.Point(312, 56);
			this.txtZFactorDensity.Name = "txtZFactorDensity";
			this.txtZFactorDensity.Size = new System.Drawing.Size(92, 20);
			this.txtZFactorDensity.TabIndex = 4;
			this.txtZFactorDensity.Tag = "InputControl";
			this.txtZFactorDensity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtZFactorDensity.WatermarkText = "Z Factor";
			this.txtZFactorDensity.WordWrap = false;
			this.txtZFactorDensity.TextChanged += new System.EventHandler(this.txtInput_TextChanged);
			// 
			// lblDensityUsing
			// 
			// 
			// 
			// 
			this.lblDensityUsing.BackgroundStyle.Class = "";
			this.lblDensityUsing.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblDensityUsing.Location = new System.Drawing.Point(111, 9);
			this.lblDensityUsing.Name = "lblDensityUsing";
			this.lblDensityUsing.Size = new System.Drawing.Size(293, 20);
			this.lblDensityUsing.TabIndex = 10;
			this.lblDensityUsing.Text = "<p align=\"right\">Using <b>Pressure</b> and <b>Temperature</b> to compute density</p>";
			this.lblDensityUsing.TextLineAlignment = System.Drawing.StringAlignment.Near;
			this.lblDensityUsing.UseMnemonic = false;
			this.lblDensityUsing.WordWrap = true;
			// 
			// cmbDensityOut
			// 
			this.cmbDensityOut.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.cmbDensityOut.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbDensityOut.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbDensityOut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbDensityOut.FormattingEnabled = true;
			this.cmbDensityOut.ItemHeight = 14;
			this.cmbDensityOut.Location = new System.Drawing.Point(312, 30);
			this.cmbDensityOut.Name = "cmbDensityOut";
			this.cmbDensityOut.Size = new System.Drawing.Size(92, 20);
			this.cmbDensityOut.TabIndex = 6;
			this.cmbDensityOut.SelectedValueChanged += new System.EventHandler(this.Units_SelectedValueChanged);
			// 
			// txtDensityOut
			// 
			this.txtDensityOut.BackColor = System.Drawing.SystemColors.Window;
			// 
			// 
			// 
			this.txtDensityOut.Border.Class = "TextBoxBorder";
			this.txtDensityOut.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtDensityOut.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
			this.txtDensityOut.FocusHighlightEnabled = true;
			this.txtDensityOut.Location = new System.Drawing.Point(219, 30);
			this.txtDensityOut.Name = "txtDensityOut";
			this.txtDensityOut.ReadOnly = true;
			this.txtDensityOut.Size = new System.Drawing.Size(87, 20);
			this.superTT.SetSuperTooltip(this.txtDensityOut, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "Density is converted\r\nvia kg/m³", null, null, DevComponents.DotNetBar.eTooltipColor.SystemFollow, false, false, new System.Drawing.Size(0, 0)));
			this.txtDensityOut.TabIndex = 5;
			this.txtDensityOut.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtDensityOut.WatermarkText = "Density";
			this.txtDensityOut.WordWrap = false;
			// 
			// cmbDensityIn
			// 
			this.cmbDensityIn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.cmbDensityIn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbDensityIn.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbDensityIn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbDensityIn.FormattingEnabled = true;
			this.cmbDensityIn.ItemHeight = 14;
			this.cmbDensityIn.Location = new System.Drawing.Point(111, 30);
			this.cmbDensityIn.Name = "cmbDensityIn";
			this.cmbDensityIn.Size = new System.Drawing.Size(92, 20);
			this.cmbDensityIn.TabIndex = 1;
			this.cmbDensityIn.SelectedValueChanged += new System.EventHandler(this.Units_SelectedValueChanged);
			// 
			// txtDensityIn
			// 
			this.txtDensityIn.BackColor = System.Drawing.SystemColors.Window;
			// 
			// 
			// 
			this.txtDensityIn.Border.Class = "TextBoxBorder";
			this.txtDensityIn.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtDensityIn.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
			this.txtDensityIn.FocusHighlightEnabled = true;
			this.txtDensityIn.Location = new System.Drawing.Point(18, 30);
			this.txtDensityIn.Name = "txtDensityIn";
			this.txtDensityIn.Size = new System.Drawing.Size(87, 20);
			this.txtDensityIn.TabIndex = 0;
			this.txtDensityIn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtDensityIn.WatermarkText = "Density";
			this.txtDensityIn.WordWrap = false;
			this.txtDensityIn.Leave += new System.EventHandler(this.Numeric_Leave);
			this.txtDensityIn.TextChanged += new System.EventHandler(this.txtInput_TextChanged);
			// 
			// lblEqualsDensity
			// 
			this.lblEqualsDensity.AutoSize = true;
			this.lblEqualsDensity.Location = new System.Drawing.Point(204, 32);
			this.lblEqualsDensity.Name = "lblEqualsDensity";
			this.lblEqualsDensity.Size = new System.Drawing.Size(13, 13);
			this.lblEqualsDensity.TabIndex = 5;
			this.lblEqualsDensity.Text = "=";
			// 
			// pnlTemperature
			// 
			this.pnlTemperature.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlTemperature.CanvasColor = System.Drawing.SystemColors.Window;
			this.pnlTemperature.Controls.Add(this.cmbTemperatureOut);
			this.pnlTemperature.Controls.Add(this.txtTemperatureOut);
			this.pnlTemperature.Controls.Add(this.cmbTemperatureIn);
			this.pnlTemperature.Controls.Add(this.txtTemperatureIn);
			this.pnlTemperature.Controls.Add(this.lblEqualsTemperature);
			this.pnlTemperature.Location = new System.Drawing.Point(12, 70);
			this.pnlTemperature.Name = "pnlTemperature";
			this.pnlTemperature.Size = new System.Drawing.Size(423, 60);
			// 
			// 
			// 
			this.pnlTemperature.Style.BackColor1.Alpha = ((byte)(100));
			this.pnlTemperature.Style.BackColor1.Color = System.Drawing.Color.NavajoWhite;
			this.pnlTemperature.Style.BackColor2.Alpha = ((byte)(100));
			this.pnlTemperature.Style.BackColor2.Color = System.Drawing.Color.AntiqueWhite;
			this.pnlTemperature.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
			this.pnlTemperature.Style.CornerDiameter = 16;
			this.pnlTemperature.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.pnlTemperature.Style.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pnlTemperature.Style.ForeColor.Color = System.Drawing.Color.PeachPuff;
			this.pnlTemperature.Style.GradientAngle = 90;
			this.pnlTemperature.Style.LineAlignment = System.Drawing.StringAlignment.Near;
			this.pnlTemperature.Style.MarginLeft = 10;
			this.pnlTemperature.Style.MarginTop = 5;
			this.pnlTemperature.TabIndex = 2;
			this.pnlTemperature.Text = "Temperature";
			// 
			// cmbTemperatureOut
			// 
			this.cmbTemperatureOut.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.cmbTemperatureOut.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbTemperatureOut.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbTemperatureOut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTemperatureOut.FormattingEnabled = true;
			this.cmbTemperatureOut.ItemHeight = 14;
			this.cmbTemperatureOut.Location = new System.Drawing.Point(312, 30);
			this.cmbTemperatureOut.Name = "cmbTemperatureOut";
			this.cmbTemperatureOut.Size = new System.Drawing.Size(92, 20);
			this.cmbTemperatureOut.TabIndex = 3;
			this.cmbTemperatureOut.SelectedValueChanged += new System.EventHandler(this.Units_SelectedValueChanged);
			// 
			// txtTemperatureOut
			// 
			this.txtTemperatureOut.BackColor = System.Drawing.SystemColors.Window;
			// 
			// 
			// 
			this.txtTemperatureOut.Border.Class = "TextBoxBorder";
			this.txtTemperatureOut.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtTemperatureOut.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
			this.txtTemperatureOut.FocusHighlightEnabled = true;
			this.txtTemperatureOut.Location = new System.Drawing.Point(219, 30);
			this.txtTemperatureOut.Name = "txtTemperatureOut";
			this.txtTemperatureOut.ReadOnly = true;
			this.txtTemperatureOut.Size = new System.Drawing.Size(87, 20);
			this.superTT.SetSuperTooltip(this.txtTemperatureOut, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "Temperature is converted\r\nvia °C", null, null, DevComponents.DotNetBar.eTooltipColor.SystemFollow, false, false, new System.Drawing.Size(0, 0)));
			this.txtTemperatureOut.TabIndex = 2;
			this.txtTemperatureOut.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtTemperatureOut.WatermarkText = "Temperature";
			this.txtTemperatureOut.WordWrap = false;
			// 
			// lblEqualsTemperature
			// 
			this.lblEqualsTemperature.AutoSize = true;
			this.lblEqualsTemperature.Location = new System.Drawing.Point(204, 32);
			this.lblEqualsTemperature.Name = "lblEqualsTemperature";
			this.lblEqualsTemperature.Size = new System.Drawing.Size(13, 13);
			this.lblEqualsTemperature.TabIndex = 5;
			this.lblEqualsTemperature.Text = "=";
			// 
			// pnlPress
			// 
			this.pnlPress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlPress.CanvasColor = System.Drawing.SystemColors.Window;
			this.pnlPress.Controls.Add(this.txtPressureOut);
			this.pnlPress.Controls.Add(this.cmbPressureOut);
			this.pnlPress.Controls.Add(this.txtPressureIn);
			this.pnlPress.Controls.Add(this.cmbPressureIn);
			this.pnlPress.Controls.Add(this.lblEqualsPressure);
			this.pnlPress.Location = new System.Drawing.Point(12, 4);
			this.pnlPress.Name = "pnlPress";
			this.pnlPress.Size = new System.Drawing.Size(423, 60);
			// 
			// 
			// 
			this.pnlPress.Style.BackColor1.Alpha = ((byte)(100));
			this.pnlPress.Style.BackColor1.Color = System.Drawing.Color.LemonChiffon;
			this.pnlPress.Style.BackColor2.Alpha = ((byte)(100));
			this.pnlPress.Style.BackColor2.Color = System.Drawing.Color.PaleGoldenrod;
			this.pnlPress.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
			this.pnlPress.Style.CornerDiameter = 16;
			this.pnlPress.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.pnlPress.Style.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pnlPress.Style.ForeColor.Color = System.Drawing.Color.Moccasin;
			this.pnlPress.Style.GradientAngle = 90;
			this.pnlPress.Style.LineAlignment = System.Drawing.StringAlignment.Near;
			this.pnlPress.Style.MarginLeft = 10;
			this.pnlPress.Style.MarginTop = 5;
			this.pnlPress.TabIndex = 1;
			this.pnlPress.Text = "Pressure";
			// 
			// txtPressureOut
			// 
			this.txtPressureOut.BackColor = System.Drawing.SystemColors.Window;
			// 
			// 
			// 
			this.txtPressureOut.Border.Class = "TextBoxBorder";
			this.txtPressureOut.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtPressureOut.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
			this.txtPressureOut.FocusHighlightEnabled = true;
			this.txtPressureOut.Location = new System.Drawing.Point(219, 30);
			this.txtPressureOut.Name = "txtPressureOut";
			this.txtPressureOut.ReadOnly = true;
			this.txtPressureOut.Size = new System.Drawing.Size(87, 20);
			this.superTT.SetSuperTooltip(this.txtPressureOut, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "Pressure is converted\r\nvia Bar[A]", null, null, DevComponents.DotNetBar.eTooltipColor.SystemFollow, false, false, new System.Drawing.Size(0, 0)));
			this.txtPressureOut.TabIndex = 2;
			this.txtPressureOut.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtPressureOut.WatermarkText = "Pressure";
			this.txtPressureOut.WordWrap = false;
			// 
			// cmbPressureOut
			// 
			this.cmbPressureOut.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.cmbPressureOut.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbPressureOut.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbPressureOut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPressureOut.FormattingEnabled = true;
			this.cmbPressureOut.ItemHeight = 14;
			this.cmbPressureOut.Location = new System.Drawing.Point(312, 30);
			this.cmbPressureOut.Name = "cmbPressureOut";
			this.cmbPressureOut.Size = new System.Drawing.Size(92, 20);
			this.cmbPressureOut.TabIndex = 3;
			this.cmbPressureOut.SelectedValueChanged += new System.EventHandler(this.Units_SelectedValueChanged);
			// 
			// lblEqualsPressure
			// 
			this.lblEqualsPressure.AutoSize = true;
			this.lblEqualsPressure.Location = new System.Drawing.Point(204, 32);
			this.lblEqualsPressure.Name = "lblEqualsPressure";
			this.lblEqualsPressure.Size = new System.Drawing.Size(13, 13);
			this.lblEqualsPressure.TabIndex = 4;
			this.lblEqualsPressure.Text = "=";
			// 
			// pnlFlow
			// 
			this.pnlFlow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlFlow.CanvasColor = System.Drawing.SystemColors.Window;
			this.pnlFlow.Controls.Add(this.lblZFactorFlow);
			this.pnlFlow.Controls.Add(this.txtZFactorFlow);
			this.pnlFlow.Controls.Add(this.cmbFlowOut);
			this.pnlFlow.Controls.Add(this.txtFlowOut);
			this.pnlFlow.Controls.Add(this.cmbFlowIn);
			this.pnlFlow.Controls.Add(this.txtFlowIn);
			this.pnlFlow.Controls.Add(this.lblEqualsFlow);
			this.pnlFlow.Controls.Add(this.lblFlowUsingDensityPressureAndTemperature);
			this.pnlFlow.Controls.Add(this.lblFlowUsingDensity);
			this.pnlFlow.Controls.Add(this.lblFlowUsingPressureTemperature);
			this.pnlFlow.Location = new System.Drawing.Point(12, 228);
			this.pnlFlow.Name = "pnlFlow";
			this.pnlFlow.Size = new System.Drawing.Size(423, 86);
			// 
			// 
			// 
			this.pnlFlow.Style.BackColor1.Alpha = ((byte)(100));
			this.pnlFlow.Style.BackColor1.Color = System.Drawing.Color.Lavender;
			this.pnlFlow.Style.BackColor2.Alpha = ((byte)(100));
			this.pnlFlow.Style.BackColor2.Color = System.Drawing.Color.LightCyan;
			this.pnlFlow.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
			this.pnlFlow.Style.CornerDiameter = 16;
			this.pnlFlow.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.pnlFlow.Style.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pnlFlow.Style.ForeColor.Color = System.Drawing.Color.LightBlue;
			this.pnlFlow.Style.GradientAngle = 90;
			this.pnlFlow.Style.LineAlignment = System.Drawing.StringAlignment.Near;
			this.pnlFlow.Style.MarginLeft = 10;
			this.pnlFlow.Style.MarginTop = 5;
			this.pnlFlow.TabIndex = 4;
			this.pnlFlow.Text = "Flow";
			// 
			// cmbFlowOut
			// 
			this.cmbFlowOut.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.cmbFlowOut.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbFlowOut.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbFlowOut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbFlowOut.FormattingEnabled = true;
			this.cmbFlowOut.ItemHeight = 14;
			this.cmbFlowOut.Location = new System.Drawing.Point(312, 30);
			this.cmbFlowOut.Name = "cmbFlowOut";
			this.cmbFlowOut.Size = new System.Drawing.Size(92, 20);
			this.cmbFlowOut.TabIndex = 3;
			this.cmbFlowOut.SelectedValueChanged += new System.EventHandler(this.Units_SelectedValueChanged);
			// 
			// txtFlowOut
			// 
			this.txtFlowOut.BackColor = System.Drawing.SystemColors.Window;
			// 
			// 
			// 
			this.txtFlowOut.Border.Class = "TextBoxBorder";
			this.txtFlowOut.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtFlowOut.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
			this.txtFlowOut.FocusHighlightEnabled = true;
			this.txtFlowOut.Location = new System.Drawing.Point(219, 30);
			this.txtFlowOut.Name = "txtFlowOut";
			this.txtFlowOut.ReadOnly = true;
			this.txtFlowOut.Size = new System.Drawing.Size(87, 20);
			this.superTT.SetSuperTooltip(this.txtFlowOut, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "Flow is converted\r\nvia m³/h", null, null, DevComponents.DotNetBar.eTooltipColor.SystemFollow, false, false, new System.Drawing.Size(0, 0)));
			this.txtFlowOut.TabIndex = 2;
			this.txtFlowOut.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtFlowOut.WatermarkText = "Flow";
			this.txtFlowOut.WordWrap = false;
			// 
			// cmbFlowIn
			// 
			this.cmbFlowIn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.cmbFlowIn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbFlowIn.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbFlowIn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbFlowIn.FormattingEnabled = true;
			this.cmbFlowIn.ItemHeight = 14;
			this.cmbFlowIn.Location = new System.Drawing.Point(111, 30);
			this.cmbFlowIn.Name = "cmbFlowIn";
			this.cmbFlowIn.Size = new System.Drawing.Size(92, 20);
			this.cmbFlowIn.TabIndex = 1;
			this.cmbFlowIn.SelectedValueChanged += new System.EventHandler(this.Units_SelectedValueChanged);
			// 
			// txtFlowIn
			// 
			this.txtFlowIn.BackColor = System.Drawing.SystemColors.Window;
			// 
			// 
			// 
			this.txtFlowIn.Border.Class = "TextBoxBorder";
			this.txtFlowIn.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtFlowIn.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
			this.txtFlowIn.FocusHighlightEnabled = true;
			this.txtFlowIn.Location = new System.Drawing.Point(18, 30);
			this.txtFlowIn.Name = "txtFlowIn";
			this.txtFlowIn.Size = new System.Drawing.Size(87, 20);
			this.txtFlowIn.TabIndex = 0;
			this.txtFlowIn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtFlowIn.WatermarkText = "Flow";
			this.txtFlowIn.WordWrap = false;
			this.txtFlowIn.Leave += new System.EventHandler(this.Numeric_Leave);
			this.txtFlowIn.TextChanged += new System.EventHandler(this.txtInput_TextChanged);
			// 
			// lblEqualsFlow
			// 
			this.lblEqualsFlow.AutoSize = true;
			this.lblEqualsFlow.Location = new System.Drawing.Point(204, 32);
			this.lblEqualsFlow.Name = "lblEqualsFlow";
			this.lblEqualsFlow.Size = new System.Drawing.Size(13, 13);
			this.lblEqualsFlow.TabIndex = 5;
			this.lblEqualsFlow.Text = "=";
			// 
			// lblFlowUsingDensityPressureAndTemperature
			// 
			// 
			// 
			// 
			this.lblFlowUsingDensityPressureAndTemperature.BackgroundStyle.Class = "";
			this.lblFlowUsingDensityPressureAndTemperature.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblFlowUsingDensityPressureAndTemperature.Location = new System.Drawing.Point(87, 8);
			this.lblFlowUsingDensityPressureAndTemperature.Name = "lblFlowUsingDensityPressureAndTemperature";
			this.lblFlowUsingDensityPressureAndTemperature.Size = new System.Drawing.Size(317, 20);
			this.lblFlowUsingDensityPressureAndTemperature.TabIndex = 12;
			this.lblFlowUsingDensityPressureAndTemperature.Text = "<p align=\"right\">Using <b>Density</b>, <b>Pressure</b> and <b>Temperature</b> to co" +
				"mpute flow</p>";
			this.lblFlowUsingDensityPressureAndTemperature.TextLineAlignment = System.Drawing.StringAlignment.Near;
			this.lblFlowUsingDensityPressureAndTemperature.UseMnemonic = false;
			this.lblFlowUsingDensityPressureAndTemperature.WordWrap = true;
			// 
			// lblFlowUsingDensity
			// 
			// 
			// 
			// 
			this.lblFlowUsingDensity.BackgroundStyle.Class = "";
			this.lblFlowUsingDensity.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblFlowUsingDensity.Location = new System.Drawing.Point(111, 8);
			this.lblFlowUsingDensity.Name = "lblFlowUsingDensity";
			this.lblFlowUsingDensity.Size = new System.Drawing.Size(293, 20);
			this.lblFlowUsingDensity.TabIndex = 13;
			this.lblFlowUsingDensity.Text = "<p align=\"right\">Using <b>Density</b> to compute flow</p>";
			this.lblFlowUsingDensity.TextLineAlignment = System.Drawing.StringAlignment.Near;
			this.lblFlowUsingDensity.UseMnemonic = false;
			this.lblFlowUsingDensity.WordWrap = true;
			// 
			// lblFlowUsingPressureTemperature
			// 
			// 
			// 
			// 
			this.lblFlowUsingPressureTemperature.BackgroundStyle.Class = "";
			this.lblFlowUsingPressureTemperature.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblFlowUsingPressureTemperature.Location = new System.Drawing.Point(77, 8);
			this.lblFlowUsingPressureTemperature.Name = "lblFlowUsingPressureTemperature";
			this.lblFlowUsingPressureTemperature.Size = new System.Drawing.Size(327, 20);
			this.lblFlowUsingPressureTemperature.TabIndex = 11;
			this.lblFlowUsingPressureTemperature.Text = "<p align=\"right\">Using <b>Pressure</b> and <b>Temperature</b> to compute flow</p>" +
				"";
			this.lblFlowUsingPressureTemperature.TextLineAlignment = System.Drawing.StringAlignment.Near;
			this.lblFlowUsingPressureTemperature.UseMnemonic = false;
			this.lblFlowUsingPressureTemperature.WordWrap = true;
			// 
			// pnlLength
			// 
			this.pnlLength.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlLength.CanvasColor = System.Drawing.SystemColors.Window;
			this.pnlLength.Controls.Add(this.cmbLengthOut);
			this.pnlLength.Controls.Add(this.txtLengthOut);
			this.pnlLength.Controls.Add(this.cmbLengthIn);
			this.pnlLength.Controls.Add(this.txtLengthIn);
			this.pnlLength.Controls.Add(this.lblEqualsLength);
			this.pnlLength.Location = new System.Drawing.Point(12, 70);
			this.pnlLength.Name = "pnlLength";
			this.pnlLength.Size = new System.Drawing.Size(423, 60);
			// 
			// 
			// 
			this.pnlLength.Style.BackColor1.Alpha = ((byte)(100));
			this.pnlLength.Style.BackColor1.Color = System.Drawing.Color.LemonChiffon;
			this.pnlLength.Style.BackColor2.Alpha = ((byte)(100));
			this.pnlLength.Style.BackColor2.Color = System.Drawing.Color.PaleGoldenrod;
			this.pnlLength.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
			this.pnlLength.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Top;
			this.pnlLength.Style.CornerDiameter = 16;
			this.pnlLength.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.pnlLength.Style.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pnlLength.Style.ForeColor.Color = System.Drawing.Color.Khaki;
			this.pnlLength.Style.GradientAngle = 90;
			this.pnlLength.Style.LineAlignment = System.Drawing.StringAlignment.Near;
			this.pnlLength.Style.MarginLeft = 10;
			this.pnlLength.Style.MarginTop = 5;
			this.pnlLength.TabIndex = 1;
			this.pnlLength.Text = "Length";
			// 
			// cmbLengthOut
			// 
			this.cmbLengthOut.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.cmbLengthOut.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbLengthOut.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbLengthOut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbLengthOut.FormattingEnabled = true;
			this.cmbLengthOut.ItemHeight = 14;
			this.cmbLengthOut.Location = new System.Drawing.Point(312, 30);
			this.cmbLengthOut.Name = "cmbLengthOut";
			this.cmbLengthOut.Size = new System.Drawing.Size(92, 20);
			this.cmbLengthOut.TabIndex = 3;
			this.cmbLengthOut.SelectedValueChanged += new System.EventHandler(this.Units_SelectedValueChanged);
			// 
			// txtLengthOut
			// 
			this.txtLengthOut.BackColor = System.Drawing.SystemColors.Window;
			// 
			// 
			// 
			this.txtLengthOut.Border.Class = "TextBoxBorder";
			this.txtLengthOut.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtLengthOut.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
			this.txtLengthOut.FocusHighlightEnabled = true;
			this.txtLengthOut.Location = new System.Drawing.Point(219, 30);
			this.txtLengthOut.Name = "txtLengthOut";
			this.txtLengthOut.ReadOnly = true;
			this.txtLengthOut.Size = new System.Drawing.Size(87, 20);
			this.superTT.SetSuperTooltip(this.txtLengthOut, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "Length is converted\r\nvia metres", null, null, DevComponents.DotNetBar.eTooltipColor.SystemFollow, false, false, new System.Drawing.Size(0, 0)));
			this.txtLengthOut.TabIndex = 2;
			this.txtLengthOut.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtLengthOut.WatermarkText = "Length";
			this.txtLengthOut.WordWrap = false;
			// 
			// cmbLengthIn
			// 
			this.cmbLengthIn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.cmbLengthIn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbLengthIn.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbLengthIn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbLengthIn.FormattingEnabled = true;
			this.cmbLengthIn.ItemHeight = 14;
			this.cmbLengthIn.Location = new System.Drawing.Point(111, 30);
			this.cmbLengthIn.Name = "cmbLengthIn";
			this.cmbLengthIn.Size = new System.Drawing.Size(92, 20);
			this.cmbLengthIn.TabIndex = 1;
			this.cmbLengthIn.SelectedValueChanged += new System.EventHandler(this.Units_SelectedValueChanged);
			// 
			// txtLengthIn
			// 
			this.txtLengthIn.BackColor = System.Drawing.SystemColors.Window;
			// 
			// 
			// 
			this.txtLengthIn.Border.Class = "TextBoxBorder";
			this.txtLengthIn.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtLengthIn.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
			this.txtLengthIn.FocusHighlightEnabled = true;
			this.txtLengthIn.Location = new System.Drawing.Point(18, 30);
			this.txtLengthIn.Name = "txtLengthIn";
			this.txtLengthIn.Size = new System.Drawing.Size(87, 20);
			this.txtLengthIn.TabIndex = 0;
			this.txtLengthIn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtLengthIn.WatermarkText = "Length";
			this.txtLengthIn.WordWrap = false;
			this.txtLengthIn.Leave += new System.EventHandler(this.Numeric_Leave);
			this.txtLengthIn.TextChanged += new System.EventHandler(this.txtInput_TextChanged);
			// 
			// lblEqualsLength
			// 
			this.lblEqualsLength.AutoSize = true;
			this.lblEqualsLength.Location = new System.Drawing.Point(204, 32);
			this.lblEqualsLength.Name = "lblEqualsLength";
			this.lblEqualsLength.Size = new System.Drawing.Size(13, 13);
			this.lblEqualsLength.TabIndex = 5;
			this.lblEqualsLength.Text = "=";
			// 
			// superTT
			// 
			this.superTT.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
			// 
			// txtVelocityOut
			// 
			this.txtVelocityOut.BackColor = System.Drawing.SystemColors.Window;
			// 
			// 
			// 
			this.txtVelocityOut.Border.Class = "TextBoxBorder";
			this.txtVelocityOut.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtVelocityOut.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
			this.txtVelocityOut.FocusHighlightEnabled = true;
			this.txtVelocityOut.Location = new System.Drawing.Point(219, 30);
			this.txtVelocityOut.Name = "txtVelocityOut";
			this.txtVelocityOut.ReadOnly = true;
			this.txtVelocityOut.Size = new System.Drawing.Size(87, 20);
			this.superTT.SetSuperTooltip(this.txtVelocityOut, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "Velocity is converted\r\nvia m/s", null, null, DevComponents.DotNetBar.eTooltipColor.SystemFollow, false, false, new System.Drawing.Size(0, 0)));
			this.txtVelocityOut.TabIndex = 2;
			this.txtVelocityOut.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtVelocityOut.WatermarkText = "Velocity";
			this.txtVelocityOut.WordWrap = false;
			// 
			// txtDPOut
			// 
			this.txtDPOut.BackColor = System.Drawing.SystemColors.Window;
			// 
			// 
			// 
			this.txtDPOut.Border.Class = "TextBoxBorder";
			this.txtDPOut.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtDPOut.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
			this.txtDPOut.FocusHighlightEnabled = true;
			this.txtDPOut.Location = new System.Drawing.Point(219, 30);
			this.txtDPOut.Name = "txtDPOut";
			this.txtDPOut.ReadOnly = true;
			this.txtDPOut.Size = new System.Drawing.Size(87, 20);
			this.superTT.SetSuperTooltip(this.txtDPOut, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "Differential Pressure is \r\nconverted via Bar", null, null, DevComponents.DotNetBar.eTooltipColor.SystemFollow, false, false, new System.Drawing.Size(0, 0)));
			this.txtDPOut.TabIndex = 2;
			this.txtDPOut.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtDPOut.WatermarkText = "DP";
			this.txtDPOut.WordWrap = false;
			// 
			// txtViscosityOut
			// 
			this.txtViscosityOut.BackColor = System.Drawing.SystemColors.Window;
			// 
			// 
			// 
			this.txtViscosityOut.Border.Class = "TextBoxBorder";
			this.txtViscosityOut.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtViscosityOut.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
			this.txtViscosityOut.FocusHighlightEnabled = true;
			this.txtViscosityOut.Location = new System.Drawing.Point(219, 30);
			this.txtViscosityOut.Name = "txtViscosityOut";
			this.txtViscosityOut.ReadOnly = true;
			this.txtViscosityOut.Size = new System.Drawing.Size(87, 20);
			this.superTT.SetSuperTooltip(this.txtViscosityOut, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "Viscosity converted\r\nvia cP", null, null, DevComponents.DotNetBar.eTooltipColor.SystemFollow, false, false, new System.Drawing.Size(0, 0)));
			this.txtViscosityOut.TabIndex = 2;
			this.txtViscosityOut.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtViscosityOut.WatermarkText = "Viscosity";
			this.txtViscosityOut.WordWrap = false;
			// 
			// tabUnits
			// 
			this.tabUnits.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tabUnits.BackColor = System.Drawing.SystemColors.Window;
			this.tabUnits.CanReorderTabs = true;
			// 
			// 
			// 
			this.tabUnits.ColorScheme.TabBackground = System.Drawing.Color.Transparent;
			this.tabUnits.ColorScheme.TabBackground2 = System.Drawing.Color.Transparent;
			this.tabUnits.ColorScheme.TabItemBackground = System.Drawing.Color.Transparent;
			this.tabUnits.ColorScheme.TabItemBackground2 = System.Drawing.Color.Transparent;
			this.tabUnits.ColorScheme.TabItemHotBackgroundColorBlend.AddRange(new DevComponents.DotNetBar.BackgroundColorBlend[] {
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(253)))), ((int)(((byte)(235))))), 0F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(236)))), ((int)(((byte)(168))))), 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(218)))), ((int)(((byte)(89))))), 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(141))))), 1F)});
			this.tabUnits.ColorScheme.TabItemSelectedBackground2 = System.Drawing.Color.Silver;
			this.tabUnits.ColorScheme.TabItemSelectedBackgroundColorBlend.AddRange(new DevComponents.DotNetBar.BackgroundColorBlend[] {
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.LavenderBlush, 0F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.Thistle, 1F)});
			this.tabUnits.ColorScheme.TabPanelBackground = System.Drawing.Color.White;
			this.tabUnits.ColorScheme.TabPanelBackground2 = System.Drawing.Color.Transparent;
			this.tabUnits.Controls.Add(this.tcpCommon);
			this.tabUnits.Controls.Add(this.tcpOthers);
			this.tabUnits.FixedTabSize = new System.Drawing.Size(100, 0);
			this.tabUnits.Location = new System.Drawing.Point(0, 43);
			this.tabUnits.Name = "tabUnits";
			this.tabUnits.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.tabUnits.SelectedTabIndex = 0;
			this.tabUnits.Size = new System.Drawing.Size(449, 350);
			this.tabUnits.Style = DevComponents.DotNetBar.eTabStripStyle.MetroTileAlt;
			this.tabUnits.TabIndex = 1;
			this.tabUnits.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
			this.tabUnits.Tabs.Add(this.tiCommon);
			this.tabUnits.Tabs.Add(this.tiOthers);
			// 
			// tcpCommon
			// 
			this.tcpCommon.Controls.Add(this.pnlFlow);
			this.tcpCommon.Controls.Add(this.pnlPress);
			this.tcpCommon.Controls.Add(this.pnlDensity);
			this.tcpCommon.Controls.Add(this.pnlTemperature);
			this.tcpCommon.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tcpCommon.Location = new System.Drawing.Point(0, 25);
			this.tcpCommon.Name = "tcpCommon";
			this.tcpCommon.Padding = new System.Windows.Forms.Padding(1);
			this.tcpCommon.Size = new System.Drawing.Size(449, 325);
			// 
			// 
			// 
			this.tcpCommon.Style.BackColor1.Color = System.Drawing.Color.White;
			this.tcpCommon.Style.BackColor2.Color = System.Drawing.Color.Transparent;
			this.tcpCommon.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.tcpCommon.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDarkDark;
			this.tcpCommon.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
			this.tcpCommon.Style.GradientAngle = 90;
			this.tcpCommon.TabIndex = 1;
			this.tcpCommon.TabItem = this.tiCommon;
			// 
			// tiCommon
			// 
			this.tiCommon.AttachedControl = this.tcpCommon;
			this.tiCommon.Name = "tiCommon";
			this.tiCommon.Text = "Common";
			// 
			// tcpOthers
			// 
			this.tcpOthers.Controls.Add(this.pnlViscosity);
			this.tcpOthers.Controls.Add(this.pnlVelocity);
			this.tcpOthers.Controls.Add(this.pnlDP);
			this.tcpOthers.Controls.Add(this.pnlLength);
			this.tcpOthers.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tcpOthers.Location = new System.Drawing.Point(0, 25);
			this.tcpOthers.Name = "tcpOthers";
			this.tcpOthers.Padding = new System.Windows.Forms.Padding(1);
			this.tcpOthers.Size = new System.Drawing.Size(449, 325);
			// 
			// 
			// 
			this.tcpOthers.Style.BackColor1.Color = System.Drawing.Color.White;
			this.tcpOthers.Style.BackColor2.Color = System.Drawing.Color.Transparent;
			this.tcpOthers.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.tcpOthers.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDarkDark;
			this.tcpOthers.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
			this.tcpOthers.Style.GradientAngle = 90;
			this.tcpOthers.TabIndex = 2;
			this.tcpOthers.TabItem = this.tiOthers;
			// 
			// pnlViscosity
			// 
			this.pnlViscosity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlViscosity.CanvasColor = System.Drawing.SystemColors.Window;
			this.pnlViscosity.Controls.Add(this.cmbViscosityOut);
			this.pnlViscosity.Controls.Add(this.txtViscosityOut);
			this.pnlViscosity.Controls.Add(this.cmbViscosityIn);
			this.pnlViscosity.Controls.Add(this.txtViscosityIn);
			this.pnlViscosity.Controls.Add(this.label3);
			this.pnlViscosity.Location = new System.Drawing.Point(12, 202);
			this.pnlViscosity.Name = "pnlViscosity";
			this.pnlViscosity.Size = new System.Drawing.Size(423, 60);
			// 
			// 
			// 
			this.pnlViscosity.Style.BackColor1.Alpha = ((byte)(100));
			this.pnlViscosity.Style.BackColor1.Color = System.Drawing.Color.PaleTurquoise;
			this.pnlViscosity.Style.BackColor2.Alpha = ((byte)(100));
			this.pnlViscosity.Style.BackColor2.Color = System.Drawing.Color.Honeydew;
			this.pnlViscosity.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
			this.pnlViscosity.Style.CornerDiameter = 16;
			this.pnlViscosity.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.pnlViscosity.Style.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pnlViscosity.Style.ForeColor.Color = System.Drawing.Color.LightBlue;
			this.pnlViscosity.Style.GradientAngle = 90;
			this.pnlViscosity.Style.LineAlignment = System.Drawing.StringAlignment.Near;
			this.pnlViscosity.Style.MarginLeft = 10;
			this.pnlViscosity.Style.MarginTop = 5;
			this.pnlViscosity.TabIndex = 3;
			this.pnlViscosity.Text = "Viscosity";
			// 
			// cmbViscosityOut
			// 
			this.cmbViscosityOut.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.cmbViscosityOut.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbViscosityOut.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbViscosityOut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbViscosityOut.FormattingEnabled = true;
			this.cmbViscosityOut.ItemHeight = 14;
			this.cmbViscosityOut.Location = new System.Drawing.Point(312, 30);
			this.cmbViscosityOut.Name = "cmbViscosityOut";
			this.cmbViscosityOut.Size = new System.Drawing.Size(92, 20);
			this.cmbViscosityOut.TabIndex = 3;
			this.cmbViscosityOut.SelectedValueChanged += new System.EventHandler(this.Units_SelectedValueChanged);
			// 
			// cmbViscosityIn
			// 
			this.cmbViscosityIn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.cmbViscosityIn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbViscosityIn.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbViscosityIn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbViscosityIn.FormattingEnabled = true;
			this.cmbViscosityIn.ItemHeight = 14;
			this.cmbViscosityIn.Location = new System.Drawing.Point(111, 30);
			this.cmbViscosityIn.Name = "cmbViscosityIn";
			this.cmbViscosityIn.Size = new System.Drawing.Size(92, 20);
			this.cmbViscosityIn.TabIndex = 1;
			this.cmbViscosityIn.SelectedValueChanged += new System.EventHandler(this.Units_SelectedValueChanged);
			// 
			// txtViscosityIn
			// 
			this.txtViscosityIn.BackColor = System.Drawing.SystemColors.Window;
			// 
			// 
			// 
			this.txtViscosityIn.Border.Class = "TextBoxBorder";
			this.txtViscosityIn.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtViscosityIn.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
			this.txtViscosityIn.FocusHighlightEnabled = true;
			this.txtViscosityIn.Location = new System.Drawing.Point(18, 30);
			this.txtViscosityIn.Name = "txtViscosityIn";
			this.txtViscosityIn.Size = new System.Drawing.Size(87, 20);
			this.txtViscosityIn.TabIndex = 0;
			this.txtViscosityIn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtViscosityIn.WatermarkText = "Viscosity";
			this.txtViscosityIn.WordWrap = false;
			this.txtViscosityIn.Leave += new System.EventHandler(this.Numeric_Leave);
			this.txtViscosityIn.TextChanged += new System.EventHandler(this.txtInput_TextChanged);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(204, 32);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(13, 13);
			this.label3.TabIndex = 5;
			this.label3.Text = "=";
			// 
			// pnlVelocity
			// 
			this.pnlVelocity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlVelocity.CanvasColor = System.Drawing.SystemColors.Window;
			this.pnlVelocity.Controls.Add(this.txtVelocityOut);
			this.pnlVelocity.Controls.Add(this.cmbVelocityOut);
			this.pnlVelocity.Controls.Add(this.txtVelocityIn);
			this.pnlVelocity.Controls.Add(this.cmbVelocityIn);
			this.pnlVelocity.Controls.Add(this.label1);
			this.pnlVelocity.Location = new System.Drawing.Point(12, 136);
			this.pnlVelocity.Name = "pnlVelocity";
			this.pnlVelocity.Size = new System.Drawing.Size(423, 60);
			// 
			// 
			// 
			this.pnlVelocity.Style.BackColor1.Alpha = ((byte)(100));
			this.pnlVelocity.Style.BackColor1.Color = System.Drawing.Color.Azure;
			this.pnlVelocity.Style.BackColor2.Alpha = ((byte)(100));
			this.pnlVelocity.Style.BackColor2.Color = System.Drawing.Color.Lavender;
			this.pnlVelocity.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
			this.pnlVelocity.Style.CornerDiameter = 16;
			this.pnlVelocity.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.pnlVelocity.Style.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pnlVelocity.Style.ForeColor.Color = System.Drawing.Color.LightSteelBlue;
			this.pnlVelocity.Style.GradientAngle = 90;
			this.pnlVelocity.Style.LineAlignment = System.Drawing.StringAlignment.Near;
			this.pnlVelocity.Style.MarginLeft = 10;
			this.pnlVelocity.Style.MarginTop = 5;
			this.pnlVelocity.TabIndex = 2;
			this.pnlVelocity.Text = "Velocity";
			// 
			// cmbVelocityOut
			// 
			this.cmbVelocityOut.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.cmbVelocityOut.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbVelocityOut.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbVelocityOut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbVelocityOut.FormattingEnabled = true;
			this.cmbVelocityOut.ItemHeight = 14;
			this.cmbVelocityOut.Location = new System.Drawing.Point(312, 30);
			this.cmbVelocityOut.Name = "cmbVelocityOut";
			this.cmbVelocityOut.Size = new System.Drawing.Size(92, 20);
			this.cmbVelocityOut.TabIndex = 3;
			this.cmbVelocityOut.SelectedValueChanged += new System.EventHandler(this.Units_SelectedValueChanged);
			// 
			// txtVelocityIn
			// 
			this.txtVelocityIn.BackColor = System.Drawing.SystemColors.Window;
			// 
			// 
			// 
			this.txtVelocityIn.Border.Class = "TextBoxBorder";
			this.txtVelocityIn.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtVelocityIn.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
			this.txtVelocityIn.FocusHighlightEnabled = true;
			this.txtVelocityIn.Location = new System.Drawing.Point(18, 30);
			this.txtVelocityIn.Name = "txtVelocityIn";
			this.txtVelocityIn.Size = new System.Drawing.Size(87, 20);
			this.txtVelocityIn.TabIndex = 0;
			this.txtVelocityIn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtVelocityIn.WatermarkText = "Velocity";
			this.txtVelocityIn.WordWrap = false;
			this.txtVelocityIn.Leave += new System.EventHandler(this.Numeric_Leave);
			this.txtVelocityIn.TextChanged += new System.EventHandler(this.txtInput_TextChanged);
			// 
			// cmbVelocityIn
			// 
			this.cmbVelocityIn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.cmbVelocityIn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbVelocityIn.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbVelocityIn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbVelocityIn.FormattingEnabled = true;
			this.cmbVelocityIn.ItemHeight = 14;
			this.cmbVelocityIn.Location = new System.Drawing.Point(111, 30);
			this.cmbVelocityIn.Name = "cmbVelocityIn";
			this.cmbVelocityIn.Size = new System.Drawing.Size(92, 20);
			this.cmbVelocityIn.TabIndex = 1;
			this.cmbVelocityIn.SelectedValueChanged += new System.EventHandler(this.Units_SelectedValueChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(204, 32);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(13, 13);
			this.label1.TabIndex = 4;
			this.label1.Text = "=";
			// 
			// pnlDP
			// 
			this.pnlDP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlDP.CanvasColor = System.Drawing.SystemColors.Window;
			this.pnlDP.Controls.Add(this.cmbDPOut);
			this.pnlDP.Controls.Add(this.txtDPOut);
			this.pnlDP.Controls.Add(this.cmbDPIn);
			this.pnlDP.Controls.Add(this.txtDPIn);
			this.pnlDP.Controls.Add(this.label2);
			this.pnlDP.Location = new System.Drawing.Point(12, 4);
			this.pnlDP.Name = "pnlDP";
			this.pnlDP.Size = new System.Drawing.Size(423, 60);
			// 
			// 
			// 
			this.pnlDP.Style.BackColor1.Alpha = ((byte)(100));
			this.pnlDP.Style.BackColor1.Color = System.Drawing.Color.NavajoWhite;
			this.pnlDP.Style.BackColor2.Alpha = ((byte)(100));
			this.pnlDP.Style.BackColor2.Color = System.Drawing.Color.AntiqueWhite;
			this.pnlDP.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
			this.pnlDP.Style.CornerDiameter = 16;
			this.pnlDP.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.pnlDP.Style.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pnlDP.Style.ForeColor.Color = System.Drawing.Color.PeachPuff;
			this.pnlDP.Style.GradientAngle = 90;
			this.pnlDP.Style.LineAlignment = System.Drawing.StringAlignment.Near;
			this.pnlDP.Style.MarginLeft = 10;
			this.pnlDP.Style.MarginTop = 5;
			this.pnlDP.TabIndex = 0;
			this.pnlDP.Text = "DP";
			// 
			// cmbDPOut
			// 
			this.cmbDPOut.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.cmbDPOut.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbDPOut.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbDPOut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbDPOut.FormattingEnabled = true;
			this.cmbDPOut.ItemHeight = 14;
			this.cmbDPOut.Location = new System.Drawing.Point(312, 30);
			this.cmbDPOut.Name = "cmbDPOut";
			this.cmbDPOut.Size = new System.Drawing.Size(92, 20);
			this.cmbDPOut.TabIndex = 3;
			this.cmbDPOut.SelectedValueChanged += new System.EventHandler(this.Units_SelectedValueChanged);
			// 
			// cmbDPIn
			// 
			this.cmbDPIn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.cmbDPIn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbDPIn.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbDPIn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbDPIn.FormattingEnabled = true;
			this.cmbDPIn.ItemHeight = 14;
			this.cmbDPIn.Location = new System.Drawing.Point(111, 30);
			this.cmbDPIn.Name = "cmbDPIn";
			this.cmbDPIn.Size = new System.Drawing.Size(92, 20);
			this.cmbDPIn.TabIndex = 1;
			this.cmbDPIn.SelectedValueChanged += new System.EventHandler(this.Units_SelectedValueChanged);
			// 
			// txtDPIn
			// 
			this.txtDPIn.BackColor = System.Drawing.SystemColors.Window;
			// 
			// 
			// 
			this.txtDPIn.Border.Class = "TextBoxBorder";
			this.txtDPIn.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtDPIn.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
			this.txtDPIn.FocusHighlightEnabled = true;
			this.txtDPIn.Location = new System.Drawing.Point(18, 30);
			this.txtDPIn.Name = "txtDPIn";
			this.txtDPIn.Size = new System.Drawing.Size(87, 20);
			this.txtDPIn.TabIndex = 0;
			this.txtDPIn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtDPIn.WatermarkText = "DP";
			this.txtDPIn.WordWrap = false;
			this.txtDPIn.Leave += new System.EventHandler(this.Numeric_Leave);
			this.txtDPIn.TextChanged += new System.EventHandler(this.txtInput_TextChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(204, 32);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(13, 13);
			this.label2.TabIndex = 5;
			this.label2.Text = "=";
			// 
			// tiOthers
			// 
			this.tiOthers.AttachedControl = this.tcpOthers;
			this.tiOthers.Name = "tiOthers";
			this.tiOthers.Text = "Others";
			// 
			// pnlBottom
			// 
			this.pnlBottom.BackColor = System.Drawing.Color.Transparent;
			this.pnlBottom.Controls.Add(this.btnCopy);
			this.pnlBottom.Controls.Add(this.btnSwap);
			this.pnlBottom.Controls.Add(this.btnCalc);
			this.pnlBottom.Controls.Add(this.btnCancel);
			this.pnlBottom.Controls.Add(this.btnOK);
			this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlBottom.Location = new System.Drawing.Point(0, 393);
			this.pnlBottom.Name = "pnlBottom";
			this.pnlBottom.Size = new System.Drawing.Size(449, 49);
			this.pnlBottom.TabIndex = 2;
			// 
			// btnCopy
			// 
			this.btnCopy.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnCopy.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
			this.btnCopy.Image = ((System.Drawing.Image)(resources.GetObject("btnCopy.Image")));
			this.btnCopy.Location = new System.Drawing.Point(70, 14);
			this.btnCopy.Name = "btnCopy";
			this.btnCopy.PulseSpeed = 64;
			this.btnCopy.Size = new System.Drawing.Size(23, 23);
			this.btnCopy.TabIndex = 4;
			this.btnCopy.Tooltip = "Copy conversions to clipboard";
			this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
			// 
			// btnSwap
			// 
			this.btnSwap.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnSwap.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnSwap.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
			this.btnSwap.Image = ((System.Drawing.Image)(resources.GetObject("btnSwap.Image")));
			this.btnSwap.Location = new System.Drawing.Point(41, 14);
			this.btnSwap.Name = "btnSwap";
			this.btnSwap.PulseSpeed = 64;
			this.btnSwap.Size = new System.Drawing.Size(23, 23);
			this.btnSwap.TabIndex = 3;
			this.btnSwap.Tooltip = "Swap units left <> right";
			this.btnSwap.Click += new System.EventHandler(this.btnSwap_Click);
			// 
			// lblZFactorFlow
			// 
			this.lblZFactorFlow.Location = new System.Drawing.Point(219, 56);
			this.lblZFactorFlow.Name = "lblZFactorFlow";
			this.lblZFactorFlow.Size = new System.Drawing.Size(87, 20);
			this.lblZFactorFlow.TabIndex = 14;
			this.lblZFactorFlow.Text = "Z Factor";
			this.lblZFactorFlow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtZFactorFlow
			// 
			this.txtZFactorFlow.BackColor = System.Drawing.SystemColors.Window;
			// 
			// 
			// 
			this.txtZFactorFlow.Border.Class = "TextBoxBorder";
			this.txtZFactorFlow.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtZFactorFlow.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
			this.txtZFactorFlow.FocusHighlightEnabled = true;
			this.txtZFactorFlow.Location = new System.Drawing.Point(312, 56);
			this.txtZFactorFlow.Name = "txtZFactorFlow";
			this.txtZFactorFlow.Size = new System.Drawing.Size(92, 20);
			this.txtZFactorFlow.TabIndex = 15;
			this.txtZFactorFlow.Tag = "InputControl";
			this.txtZFactorFlow.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtZFactorFlow.WatermarkText = "Z Factor";
			this.txtZFactorFlow.WordWrap = false;
			this.txtZFactorFlow.TextChanged += new System.EventHandler(this.txtZFactorFlow_TextChanged);
			// 
			// frmUnitConverter
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(449, 442);
			this.Controls.Add(this.tabUnits);
			this.Controls.Add(this.lblInfo);
			this.Controls.Add(this.pnlBottom);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmUnitConverter";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Unit Converter";
			this.Load += new System.EventHandler(this.frmUnitConverter_Load);
			this.Shown += new System.EventHandler(this.frmUnitConverter_Shown);
			this.pnlDensity.ResumeLayout(false);
			this.pnlDensity.PerformLayout();
			this.pnlTemperature.ResumeLayout(false);
			this.pnlTemperature.PerformLayout();
			this.pnlPress.ResumeLayout(false);
			this.pnlPress.PerformLayout();
			this.pnlFlow.ResumeLayout(false);
			this.pnlFlow.PerformLayout();
			this.pnlLength.ResumeLayout(false);
			this.pnlLength.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabUnits)).EndInit();
			this.tabUnits.ResumeLayout(false);
			this.tcpCommon.ResumeLayout(false);
			this.tcpOthers.ResumeLayout(false);
			this.pnlViscosity.ResumeLayout(false);
			this.pnlViscosity.PerformLayout();
			this.pnlVelocity.ResumeLayout(false);
			this.pnlVelocity.PerformLayout();
			this.pnlDP.ResumeLayout(false);
			this.pnlDP.PerformLayout();
			this.pnlBottom.ResumeLayout(false);
			this.ResumeLayout(false);

        }
        #endregion

        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbPressureIn;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPressureIn;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbTemperatureIn;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTemperatureIn;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private DevComponents.DotNetBar.LabelX lblInfo;
        private System.Windows.Forms.Timer tmrRecalculate;
        private DevComponents.DotNetBar.ButtonX btnCalc;
        private DevComponents.DotNetBar.PanelEx pnlDensity;
        private DevComponents.DotNetBar.PanelEx pnlTemperature;
        private DevComponents.DotNetBar.PanelEx pnlPress;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbDensityOut;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDensityOut;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbDensityIn;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDensityIn;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbTemperatureOut;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTemperatureOut;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPressureOut;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbPressureOut;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFlowOut;
        private DevComponents.DotNetBar.PanelEx pnlFlow;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbFlowOut;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbFlowIn;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFlowIn;
        private DevComponents.DotNetBar.PanelEx pnlLength;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbLengthOut;
        private DevComponents.DotNetBar.Controls.TextBoxX txtLengthOut;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbLengthIn;
        private DevComponents.DotNetBar.Controls.TextBoxX txtLengthIn;
        private System.Windows.Forms.Label lblEqualsDensity;
        private System.Windows.Forms.Label lblEqualsTemperature;
        private System.Windows.Forms.Label lblEqualsPressure;
        private System.Windows.Forms.Label lblEqualsFlow;
        private System.Windows.Forms.Label lblEqualsLength;
        private DevComponents.DotNetBar.LabelX lblDensityUsing;
        private DevComponents.DotNetBar.LabelX lblFlowUsingPressureTemperature;
        private DevComponents.DotNetBar.SuperTooltip superTT;
        private DevComponents.DotNetBar.LabelX lblFlowUsingDensityPressureAndTemperature;
        private DevComponents.DotNetBar.LabelX lblFlowUsingDensity;
        private DevComponents.DotNetBar.TabControl tabUnits;
        private DevComponents.DotNetBar.TabControlPanel tcpCommon;
        private DevComponents.DotNetBar.TabItem tiCommon;
        private System.Windows.Forms.Panel pnlBottom;
        private DevComponents.DotNetBar.TabControlPanel tcpOthers;
        private DevComponents.DotNetBar.TabItem tiOthers;
        private DevComponents.DotNetBar.PanelEx pnlVelocity;
        private DevComponents.DotNetBar.Controls.TextBoxX txtVelocityOut;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbVelocityOut;
        private DevComponents.DotNetBar.Controls.TextBoxX txtVelocityIn;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbVelocityIn;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.PanelEx pnlDP;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbDPOut;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDPOut;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbDPIn;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDPIn;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.PanelEx pnlViscosity;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbViscosityOut;
        private DevComponents.DotNetBar.Controls.TextBoxX txtViscosityOut;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbViscosityIn;
        private DevComponents.DotNetBar.Controls.TextBoxX txtViscosityIn;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbLiquidGas;
        private DevComponents.Editors.ComboItem cmbItemGas;
        private DevComponents.Editors.ComboItem cmbItemLiquid;
        private DevComponents.DotNetBar.ButtonX btnSwap;
        private System.Windows.Forms.Label lblZFactorDensity;
        private DevComponents.DotNetBar.Controls.TextBoxX txtZFactorDensity;
        private DevComponents.DotNetBar.ButtonX btnCopy;
        private System.Windows.Forms.Label lblZFactorFlow;
        private DevComponents.DotNetBar.Controls.TextBoxX txtZFactorFlow;
    }
}
