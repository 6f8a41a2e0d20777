namespace FlowSizeTool
{
    partial class frmOptions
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.tabOptions = new System.Windows.Forms.TabControl();
            this.tabUnits = new System.Windows.Forms.TabPage();
            this.tabFormats = new System.Windows.Forms.TabPage();
            this.tabUser = new System.Windows.Forms.TabPage();
            this.tabGeneral = new System.Windows.Forms.TabPage();
            this.lblPressureUnits = new System.Windows.Forms.Label();
            this.cmbPressureUnits = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblDPUnits = new System.Windows.Forms.Label();
            this.cmbDPUnits = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblPressureLossUnits = new System.Windows.Forms.Label();
            this.cmbPressureLossUnits = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblTemperatureUnits = new System.Windows.Forms.Label();
            this.cmbTemperatureUnits = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblDensityUnits = new System.Windows.Forms.Label();
            this.cmbDensityUnits = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblFlowUnits = new System.Windows.Forms.Label();
            this.cmbFlowUnits = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblLengthUnits = new System.Windows.Forms.Label();
            this.cmbLengthUnits = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblLengthOutputUnits = new System.Windows.Forms.Label();
            this.cmbLengthOutputUnits = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblVelocityUnits = new System.Windows.Forms.Label();
            this.cmbVelocityUnits = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblViscosityUnits = new System.Windows.Forms.Label();
            this.cmbViscosityUnits = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblMassUnits = new System.Windows.Forms.Label();
            this.cmbMassUnits = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.chkUseDefaultUnits = new System.Windows.Forms.CheckBox();
            this.lblFormats = new System.Windows.Forms.Label();
            this.lblPressureFormat = new System.Windows.Forms.Label();
            this.nudPressureFormat = new System.Windows.Forms.NumericUpDown();
            this.lblDPFormat = new System.Windows.Forms.Label();
            this.nudDPFormat = new System.Windows.Forms.NumericUpDown();
            this.lblTemperatureFormat = new System.Windows.Forms.Label();
            this.nudTemperatureFormat = new System.Windows.Forms.NumericUpDown();
            this.lblDensityFormat = new System.Windows.Forms.Label();
            this.nudDensityFormat = new System.Windows.Forms.NumericUpDown();
            this.lblFlowFormat = new System.Windows.Forms.Label();
            this.nudFlowFormat = new System.Windows.Forms.NumericUpDown();
            this.lblLengthFormat = new System.Windows.Forms.Label();
            this.nudLengthFormat = new System.Windows.Forms.NumericUpDown();
            this.lblVelocityFormat = new System.Windows.Forms.Label();
            this.nudVelocityFormat = new System.Windows.Forms.NumericUpDown();
            this.lblViscosityFormat = new System.Windows.Forms.Label();
            this.nudViscosityFormat = new System.Windows.Forms.NumericUpDown();
            this.lblMassFormat = new System.Windows.Forms.Label();
            this.nudMassFormat = new System.Windows.Forms.NumericUpDown();
            this.lblKFactorFormat = new System.Windows.Forms.Label();
            this.nudKFactorFormat = new System.Windows.Forms.NumericUpDown();
            this.lblZFactorFormat = new System.Windows.Forms.Label();
            this.nudZFactorFormat = new System.Windows.Forms.NumericUpDown();
            this.lblPercentageFormat = new System.Windows.Forms.Label();
            this.nudPercentageFormat = new System.Windows.Forms.NumericUpDown();
            this.lblUserName = new System.Windows.Forms.Label();
            this.txtUserName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblUserPhone = new System.Windows.Forms.Label();
            this.txtUserPhone = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblUserFax = new System.Windows.Forms.Label();
            this.txtUserFax = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblUserEmail = new System.Windows.Forms.Label();
            this.txtUserEmail = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblQuoteValidity = new System.Windows.Forms.Label();
            this.txtQuoteValidity = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblQuoteDelivery = new System.Windows.Forms.Label();
            this.txtQuoteDelivery = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblDefaultQuoteTemplate = new System.Windows.Forms.Label();
            this.cmbDefaultQuoteTemplate = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblLetterHead = new System.Windows.Forms.Label();
            this.txtLetterHead = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnLetterHead = new DevComponents.DotNetBar.ButtonX();
            this.lblLanguage = new System.Windows.Forms.Label();
            this.cmbLanguage = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.chkAutomaticCalc = new System.Windows.Forms.CheckBox();
            this.lblDataFolder = new System.Windows.Forms.Label();
            this.txtDataFolder = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnDataFolder = new DevComponents.DotNetBar.ButtonX();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.tabOptions.SuspendLayout();
            this.tabUnits.SuspendLayout();
            this.tabFormats.SuspendLayout();
            this.tabUser.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPressureFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDPFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTemperatureFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDensityFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFlowFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLengthFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudVelocityFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudViscosityFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMassFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKFactorFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudZFactorFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPercentageFormat)).BeginInit();
            this.SuspendLayout();
            // 
            // tabOptions
            // 
            this.tabOptions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tabOptions.Controls.Add(this.tabUnits);
            this.tabOptions.Controls.Add(this.tabFormats);
            this.tabOptions.Controls.Add(this.tabUser);
            this.tabOptions.Controls.Add(this.tabGeneral);
            this.tabOptions.Location = new System.Drawing.Point(8, 8);
            this.tabOptions.Name = "tabOptions";
            this.tabOptions.SelectedIndex = 0;
            this.tabOptions.Size = new System.Drawing.Size(454, 368);
            this.tabOptions.TabIndex = 0;
            // 
            // tabUnits
            // 
            this.tabUnits.Controls.Add(this.lblPressureUnits);
            this.tabUnits.Controls.Add(this.cmbPressureUnits);
            this.tabUnits.Controls.Add(this.lblDPUnits);
            this.tabUnits.Controls.Add(this.cmbDPUnits);
            this.tabUnits.Controls.Add(this.lblPressureLossUnits);
            this.tabUnits.Controls.Add(this.cmbPressureLossUnits);
            this.tabUnits.Controls.Add(this.lblTemperatureUnits);
            this.tabUnits.Controls.Add(this.cmbTemperatureUnits);
            this.tabUnits.Controls.Add(this.lblDensityUnits);
            this.tabUnits.Controls.Add(this.cmbDensityUnits);
            this.tabUnits.Controls.Add(this.lblFlowUnits);
            this.tabUnits.Controls.Add(this.cmbFlowUnits);
            this.tabUnits.Controls.Add(this.lblLengthUnits);
            this.tabUnits.Controls.Add(this.cmbLengthUnits);
            this.tabUnits.Controls.Add(this.lblLengthOutputUnits);
            this.tabUnits.Controls.Add(this.cmbLengthOutputUnits);
            this.tabUnits.Controls.Add(this.lblVelocityUnits);
            this.tabUnits.Controls.Add(this.cmbVelocityUnits);
            this.tabUnits.Controls.Add(this.lblViscosityUnits);
            this.tabUnits.Controls.Add(this.cmbViscosityUnits);
            this.tabUnits.Controls.Add(this.lblMassUnits);
            this.tabUnits.Controls.Add(this.cmbMassUnits);
            this.tabUnits.Controls.Add(this.chkUseDefaultUnits);
            this.tabUnits.Name = "tabUnits";
            this.tabUnits.TabIndex = 0;
            this.tabUnits.Text = "Units";
            // 
            // lblPressureUnits
            // 
            this.lblPressureUnits.AutoSize = true;
            this.lblPressureUnits.Location = new System.Drawing.Point(10, 15);
            this.lblPressureUnits.Name = "lblPressureUnits";
            this.lblPressureUnits.Text = "Pressure";
            // 
            // cmbPressureUnits
            // 
            this.cmbPressureUnits.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbPressureUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPressureUnits.Location = new System.Drawing.Point(200, 12);
            this.cmbPressureUnits.Name = "cmbPressureUnits";
            this.cmbPressureUnits.Size = new System.Drawing.Size(160, 21);
            this.cmbPressureUnits.TabIndex = 0;
            this.cmbPressureUnits.Tag = "PressureUnits";
            // 
            // lblDPUnits
            // 
            this.lblDPUnits.AutoSize = true;
            this.lblDPUnits.Location = new System.Drawing.Point(10, 41);
            this.lblDPUnits.Name = "lblDPUnits";
            this.lblDPUnits.Text = "Differential pressure";
            // 
            // cmbDPUnits
            // 
            this.cmbDPUnits.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbDPUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDPUnits.Location = new System.Drawing.Point(200, 38);
            this.cmbDPUnits.Name = "cmbDPUnits";
            this.cmbDPUnits.Size = new System.Drawing.Size(160, 21);
            this.cmbDPUnits.TabIndex = 1;
            this.cmbDPUnits.Tag = "DPUnits";
            // 
            // lblPressureLossUnits
            // 
            this.lblPressureLossUnits.AutoSize = true;
            this.lblPressureLossUnits.Location = new System.Drawing.Point(10, 67);
            this.lblPressureLossUnits.Name = "lblPressureLossUnits";
            this.lblPressureLossUnits.Text = "Pressure loss";
            // 
            // cmbPressureLossUnits
            // 
            this.cmbPressureLossUnits.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbPressureLossUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPressureLossUnits.Location = new System.Drawing.Point(200, 64);
            this.cmbPressureLossUnits.Name = "cmbPressureLossUnits";
            this.cmbPressureLossUnits.Size = new System.Drawing.Size(160, 21);
            this.cmbPressureLossUnits.TabIndex = 2;
            this.cmbPressureLossUnits.Tag = "PressureLossOutputUnits";
            // 
            // lblTemperatureUnits
            // 
            this.lblTemperatureUnits.AutoSize = true;
            this.lblTemperatureUnits.Location = new System.Drawing.Point(10, 93);
            this.lblTemperatureUnits.Name = "lblTemperatureUnits";
            this.lblTemperatureUnits.Text = "Temperature";
            // 
            // cmbTemperatureUnits
            // 
            this.cmbTemperatureUnits.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTemperatureUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTemperatureUnits.Location = new System.Drawing.Point(200, 90);
            this.cmbTemperatureUnits.Name = "cmbTemperatureUnits";
            this.cmbTemperatureUnits.Size = new System.Drawing.Size(160, 21);
            this.cmbTemperatureUnits.TabIndex = 3;
            this.cmbTemperatureUnits.Tag = "TemperatureUnits";
            // 
            // lblDensityUnits
            // 
            this.lblDensityUnits.AutoSize = true;
            this.lblDensityUnits.Location = new System.Drawing.Point(10, 119);
            this.lblDensityUnits.Name = "lblDensityUnits";
            this.lblDensityUnits.Text = "Density";
            // 
            // cmbDensityUnits
            // 
            this.cmbDensityUnits.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbDensityUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDensityUnits.Location = new System.Drawing.Point(200, 116);
            this.cmbDensityUnits.Name = "cmbDensityUnits";
            this.cmbDensityUnits.Size = new System.Drawing.Size(160, 21);
            this.cmbDensityUnits.TabIndex = 4;
            this.cmbDensityUnits.Tag = "DensityUnits";
            // 
            // lblFlowUnits
            // 
            this.lblFlowUnits.AutoSize = true;
            this.lblFlowUnits.Location = new System.Drawing.Point(10, 145);
            this.lblFlowUnits.Name = "lblFlowUnits";
            this.lblFlowUnits.Text = "Flow";
            // 
            // cmbFlowUnits
            // 
            this.cmbFlowUnits.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbFlowUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFlowUnits.Location = new System.Drawing.Point(200, 142);
            this.cmbFlowUnits.Name = "cmbFlowUnits";
            this.cmbFlowUnits.Size = new System.Drawing.Size(160, 21);
            this.cmbFlowUnits.TabIndex = 5;
            this.cmbFlowUnits.Tag = "FlowUnits";
            // 
            // lblLengthUnits
            // 
            this.lblLengthUnits.AutoSize = true;
            this.lblLengthUnits.Location = new System.Drawing.Point(10, 171);
            this.lblLengthUnits.Name = "lblLengthUnits";
            this.lblLengthUnits.Text = "Pipe dimensions";
            // 
            // cmbLengthUnits
            // 
            this.cmbLengthUnits.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbLengthUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLengthUnits.Location = new System.Drawing.Point(200, 168);
            this.cmbLengthUnits.Name = "cmbLengthUnits";
            this.cmbLengthUnits.Size = new System.Drawing.Size(160, 21);
            this.cmbLengthUnits.TabIndex = 6;
            this.cmbLengthUnits.Tag = "LengthUnits";
            // 
            // lblLengthOutputUnits
            // 
            this.lblLengthOutputUnits.AutoSize = true;
            this.lblLengthOutputUnits.Location = new System.Drawing.Point(10, 197);
            this.lblLengthOutputUnits.Name = "lblLengthOutputUnits";
            this.lblLengthOutputUnits.Text = "Probe lengths";
            // 
            // cmbLengthOutputUnits
            // 
            this.cmbLengthOutputUnits.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbLengthOutputUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLengthOutputUnits.Location = new System.Drawing.Point(200, 194);
            this.cmbLengthOutputUnits.Name = "cmbLengthOutputUnits";
            this.cmbLengthOutputUnits.Size = new System.Drawing.Size(160, 21);
            this.cmbLengthOutputUnits.TabIndex = 7;
            this.cmbLengthOutputUnits.Tag = "LengthOutputUnits";
            // 
            // lblVelocityUnits
            // 
            this.lblVelocityUnits.AutoSize = true;
            this.lblVelocityUnits.Location = new System.Drawing.Point(10, 223);
            this.lblVelocityUnits.Name = "lblVelocityUnits";
            this.lblVelocityUnits.Text = "Velocity";
            // 
            // cmbVelocityUnits
            // 
            this.cmbVelocityUnits.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbVelocityUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVelocityUnits.Location = new System.Drawing.Point(200, 220);
            this.cmbVelocityUnits.Name = "cmbVelocityUnits";
            this.cmbVelocityUnits.Size = new System.Drawing.Size(160, 21);
            this.cmbVelocityUnits.TabIndex = 8;
            this.cmbVelocityUnits.Tag = "VelocityUnits";
            // 
            // lblViscosityUnits
            // 
            this.lblViscosityUnits.AutoSize = true;
            this.lblViscosityUnits.Location = new System.Drawing.Point(10, 249);
            this.lblViscosityUnits.Name = "lblViscosityUnits";
            this.lblViscosityUnits.Text = "Viscosity";
            // 
            // cmbViscosityUnits
            // 
            this.cmbViscosityUnits.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbViscosityUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViscosityUnits.Location = new System.Drawing.Point(200, 246);
            this.cmbViscosityUnits.Name = "cmbViscosityUnits";
            this.cmbViscosityUnits.Size = new System.Drawing.Size(160, 21);
            this.cmbViscosityUnits.TabIndex = 9;
            this.cmbViscosityUnits.Tag = "ViscosityUnits";
            // 
            // lblMassUnits
            // 
            this.lblMassUnits.AutoSize = true;
            this.lblMassUnits.Location = new System.Drawing.Point(10, 275);
            this.lblMassUnits.Name = "lblMassUnits";
            this.lblMassUnits.Text = "Mass";
            // 
            // cmbMassUnits
            // 
            this.cmbMassUnits.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbMassUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMassUnits.Location = new System.Drawing.Point(200, 272);
            this.cmbMassUnits.Name = "cmbMassUnits";
            this.cmbMassUnits.Size = new System.Drawing.Size(160, 21);
            this.cmbMassUnits.TabIndex = 10;
            this.cmbMassUnits.Tag = "MassUnits";
            // 
            // chkUseDefaultUnits
            // 
            this.chkUseDefaultUnits.AutoSize = true;
            this.chkUseDefaultUnits.Location = new System.Drawing.Point(13, 304);
            this.chkUseDefaultUnits.Name = "chkUseDefaultUnits";
            this.chkUseDefaultUnits.TabIndex = 11;
            this.chkUseDefaultUnits.Tag = "UseDefaultUnitsForNewPart";
            this.chkUseDefaultUnits.Text = "New parts take these units, not those of the part before";
            // 
            // tabFormats
            // 
            this.tabFormats.Controls.Add(this.lblFormats);
            this.tabFormats.Controls.Add(this.lblPressureFormat);
            this.tabFormats.Controls.Add(this.nudPressureFormat);
            this.tabFormats.Controls.Add(this.lblDPFormat);
            this.tabFormats.Controls.Add(this.nudDPFormat);
            this.tabFormats.Controls.Add(this.lblTemperatureFormat);
            this.tabFormats.Controls.Add(this.nudTemperatureFormat);
            this.tabFormats.Controls.Add(this.lblDensityFormat);
            this.tabFormats.Controls.Add(this.nudDensityFormat);
            this.tabFormats.Controls.Add(this.lblFlowFormat);
            this.tabFormats.Controls.Add(this.nudFlowFormat);
            this.tabFormats.Controls.Add(this.lblLengthFormat);
            this.tabFormats.Controls.Add(this.nudLengthFormat);
            this.tabFormats.Controls.Add(this.lblVelocityFormat);
            this.tabFormats.Controls.Add(this.nudVelocityFormat);
            this.tabFormats.Controls.Add(this.lblViscosityFormat);
            this.tabFormats.Controls.Add(this.nudViscosityFormat);
            this.tabFormats.Controls.Add(this.lblMassFormat);
            this.tabFormats.Controls.Add(this.nudMassFormat);
            this.tabFormats.Controls.Add(this.lblKFactorFormat);
            this.tabFormats.Controls.Add(this.nudKFactorFormat);
            this.tabFormats.Controls.Add(this.lblZFactorFormat);
            this.tabFormats.Controls.Add(this.nudZFactorFormat);
            this.tabFormats.Controls.Add(this.lblPercentageFormat);
            this.tabFormats.Controls.Add(this.nudPercentageFormat);
            this.tabFormats.Name = "tabFormats";
            this.tabFormats.TabIndex = 1;
            this.tabFormats.Text = "Number formats";
            // 
            // lblFormats
            // 
            this.lblFormats.AutoSize = true;
            this.lblFormats.Location = new System.Drawing.Point(10, 12);
            this.lblFormats.Name = "lblFormats";
            this.lblFormats.Text = "Significant digits shown:";
            // 
            // lblPressureFormat
            // 
            this.lblPressureFormat.AutoSize = true;
            this.lblPressureFormat.Location = new System.Drawing.Point(10, 43);
            this.lblPressureFormat.Name = "lblPressureFormat";
            this.lblPressureFormat.Text = "Pressure";
            // 
            // nudPressureFormat
            // 
            this.nudPressureFormat.Location = new System.Drawing.Point(145, 40);
            this.nudPressureFormat.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.nudPressureFormat.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudPressureFormat.Name = "nudPressureFormat";
            this.nudPressureFormat.Size = new System.Drawing.Size(50, 20);
            this.nudPressureFormat.TabIndex = 0;
            this.nudPressureFormat.Tag = "PressureFormat";
            // 
            // lblDPFormat
            // 
            this.lblDPFormat.AutoSize = true;
            this.lblDPFormat.Location = new System.Drawing.Point(10, 71);
            this.lblDPFormat.Name = "lblDPFormat";
            this.lblDPFormat.Text = "Differential pressure";
            // 
            // nudDPFormat
            // 
            this.nudDPFormat.Location = new System.Drawing.Point(145, 68);
            this.nudDPFormat.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.nudDPFormat.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudDPFormat.Name = "nudDPFormat";
            this.nudDPFormat.Size = new System.Drawing.Size(50, 20);
            this.nudDPFormat.TabIndex = 1;
            this.nudDPFormat.Tag = "DPFormat";
            // 
            // lblTemperatureFormat
            // 
            this.lblTemperatureFormat.AutoSize = true;
            this.lblTemperatureFormat.Location = new System.Drawing.Point(10, 99);
            this.lblTemperatureFormat.Name = "lblTemperatureFormat";
            this.lblTemperatureFormat.Text = "Temperature";
            // 
            // nudTemperatureFormat
            // 
            this.nudTemperatureFormat.Location = new System.Drawing.Point(145, 96);
            this.nudTemperatureFormat.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.nudTemperatureFormat.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudTemperatureFormat.Name = "nudTemperatureFormat";
            this.nudTemperatureFormat.Size = new System.Drawing.Size(50, 20);
            this.nudTemperatureFormat.TabIndex = 2;
            this.nudTemperatureFormat.Tag = "TemperatureFormat";
            // 
            // lblDensityFormat
            // 
            this.lblDensityFormat.AutoSize = true;
            this.lblDensityFormat.Location = new System.Drawing.Point(10, 127);
            this.lblDensityFormat.Name = "lblDensityFormat";
            this.lblDensityFormat.Text = "Density";
            // 
            // nudDensityFormat
            // 
            this.nudDensityFormat.Location = new System.Drawing.Point(145, 124);
            this.nudDensityFormat.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.nudDensityFormat.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudDensityFormat.Name = "nudDensityFormat";
            this.nudDensityFormat.Size = new System.Drawing.Size(50, 20);
            this.nudDensityFormat.TabIndex = 3;
            this.nudDensityFormat.Tag = "DensityFormat";
            // 
            // lblFlowFormat
            // 
            this.lblFlowFormat.AutoSize = true;
            this.lblFlowFormat.Location = new System.Drawing.Point(10, 155);
            this.lblFlowFormat.Name = "lblFlowFormat";
            this.lblFlowFormat.Text = "Flow";
            // 
            // nudFlowFormat
            // 
            this.nudFlowFormat.Location = new System.Drawing.Point(145, 152);
            this.nudFlowFormat.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.nudFlowFormat.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudFlowFormat.Name = "nudFlowFormat";
            this.nudFlowFormat.Size = new System.Drawing.Size(50, 20);
            this.nudFlowFormat.TabIndex = 4;
            this.nudFlowFormat.Tag = "FlowFormat";
            // 
            // lblLengthFormat
            // 
            this.lblLengthFormat.AutoSize = true;
            this.lblLengthFormat.Location = new System.Drawing.Point(10, 183);
            this.lblLengthFormat.Name = "lblLengthFormat";
            this.lblLengthFormat.Text = "Length";
            // 
            // nudLengthFormat
            // 
            this.nudLengthFormat.Location = new System.Drawing.Point(145, 180);
            this.nudLengthFormat.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.nudLengthFormat.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudLengthFormat.Name = "nudLengthFormat";
            this.nudLengthFormat.Size = new System.Drawing.Size(50, 20);
            this.nudLengthFormat.TabIndex = 5;
            this.nudLengthFormat.Tag = "LengthFormat";
            // 
            // lblVelocityFormat
            // 
            this.lblVelocityFormat.AutoSize = true;
            this.lblVelocityFormat.Location = new System.Drawing.Point(225, 43);
            this.lblVelocityFormat.Name = "lblVelocityFormat";
            this.lblVelocityFormat.Text = "Velocity";
            // 
            // nudVelocityFormat
            // 
            this.nudVelocityFormat.Location = new System.Drawing.Point(360, 40);
            this.nudVelocityFormat.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.nudVelocityFormat.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudVelocityFormat.Name = "nudVelocityFormat";
            this.nudVelocityFormat.Size = new System.Drawing.Size(50, 20);
            this.nudVelocityFormat.TabIndex = 6;
            this.nudVelocityFormat.Tag = "VelocityFormat";
            // 
            // lblViscosityFormat
            // 
            this.lblViscosityFormat.AutoSize = true;
            this.lblViscosityFormat.Location = new System.Drawing.Point(225, 71);
            this.lblViscosityFormat.Name = "lblViscosityFormat";
            this.lblViscosityFormat.Text = "Viscosity";
            // 
            // nudViscosityFormat
            // 
            this.nudViscosityFormat.Location = new System.Drawing.Point(360, 68);
            this.nudViscosityFormat.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.nudViscosityFormat.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudViscosityFormat.Name = "nudViscosityFormat";
            this.nudViscosityFormat.Size = new System.Drawing.Size(50, 20);
            this.nudViscosityFormat.TabIndex = 7;
            this.nudViscosityFormat.Tag = "ViscosityFormat";
            // 
            // lblMassFormat
            // 
            this.lblMassFormat.AutoSize = true;
            this.lblMassFormat.Location = new System.Drawing.Point(225, 99);
            this.lblMassFormat.Name = "lblMassFormat";
            this.lblMassFormat.Text = "Mass";
            // 
            // nudMassFormat
            // 
            this.nudMassFormat.Location = new System.Drawing.Point(360, 96);
            this.nudMassFormat.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.nudMassFormat.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudMassFormat.Name = "nudMassFormat";
            this.nudMassFormat.Size = new System.Drawing.Size(50, 20);
            this.nudMassFormat.TabIndex = 8;
            this.nudMassFormat.Tag = "MassFormat";
            // 
            // lblKFactorFormat
            // 
            this.lblKFactorFormat.AutoSize = true;
            this.lblKFactorFormat.Location = new System.Drawing.Point(225, 127);
            this.lblKFactorFormat.Name = "lblKFactorFormat";
            this.lblKFactorFormat.Text = "K factor";
            // 
            // nudKFactorFormat
            // 
            this.nudKFactorFormat.Location = new System.Drawing.Point(360, 124);
            this.nudKFactorFormat.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.nudKFactorFormat.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudKFactorFormat.Name = "nudKFactorFormat";
            this.nudKFactorFormat.Size = new System.Drawing.Size(50, 20);
            this.nudKFactorFormat.TabIndex = 9;
            this.nudKFactorFormat.Tag = "KFactorFormat";
            // 
            // lblZFactorFormat
            // 
            this.lblZFactorFormat.AutoSize = true;
            this.lblZFactorFormat.Location = new System.Drawing.Point(225, 155);
            this.lblZFactorFormat.Name = "lblZFactorFormat";
            this.lblZFactorFormat.Text = "Z factor";
            // 
            // nudZFactorFormat
            // 
            this.nudZFactorFormat.Location = new System.Drawing.Point(360, 152);
            this.nudZFactorFormat.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.nudZFactorFormat.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudZFactorFormat.Name = "nudZFactorFormat";
            this.nudZFactorFormat.Size = new System.Drawing.Size(50, 20);
            this.nudZFactorFormat.TabIndex = 10;
            this.nudZFactorFormat.Tag = "ZFactorFormat";
            // 
            // lblPercentageFormat
            // 
            this.lblPercentageFormat.AutoSize = true;
            this.lblPercentageFormat.Location = new System.Drawing.Point(225, 183);
            this.lblPercentageFormat.Name = "lblPercentageFormat";
            this.lblPercentageFormat.Text = "Percentage";
            // 
            // nudPercentageFormat
            // 
            this.nudPercentageFormat.Location = new System.Drawing.Point(360, 180);
            this.nudPercentageFormat.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.nudPercentageFormat.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudPercentageFormat.Name = "nudPercentageFormat";
            this.nudPercentageFormat.Size = new System.Drawing.Size(50, 20);
            this.nudPercentageFormat.TabIndex = 11;
            this.nudPercentageFormat.Tag = "PercentageFormat";
            // 
            // tabUser
            // 
            this.tabUser.Controls.Add(this.lblUserName);
            this.tabUser.Controls.Add(this.txtUserName);
            this.tabUser.Controls.Add(this.lblUserPhone);
            this.tabUser.Controls.Add(this.txtUserPhone);
            this.tabUser.Controls.Add(this.lblUserFax);
            this.tabUser.Controls.Add(this.txtUserFax);
            this.tabUser.Controls.Add(this.lblUserEmail);
            this.tabUser.Controls.Add(this.txtUserEmail);
            this.tabUser.Controls.Add(this.lblQuoteValidity);
            this.tabUser.Controls.Add(this.txtQuoteValidity);
            this.tabUser.Controls.Add(this.lblQuoteDelivery);
            this.tabUser.Controls.Add(this.txtQuoteDelivery);
            this.tabUser.Controls.Add(this.lblDefaultQuoteTemplate);
            this.tabUser.Controls.Add(this.cmbDefaultQuoteTemplate);
            this.tabUser.Controls.Add(this.lblLetterHead);
            this.tabUser.Controls.Add(this.txtLetterHead);
            this.tabUser.Controls.Add(this.btnLetterHead);
            this.tabUser.Name = "tabUser";
            this.tabUser.TabIndex = 2;
            this.tabUser.Text = "User and quotes";
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.Location = new System.Drawing.Point(10, 15);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Text = "Your name";
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new System.Drawing.Point(165, 12);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(260, 20);
            this.txtUserName.TabIndex = 0;
            this.txtUserName.Tag = "UserDisplayName";
            // 
            // lblUserPhone
            // 
            this.lblUserPhone.AutoSize = true;
            this.lblUserPhone.Location = new System.Drawing.Point(10, 43);
            this.lblUserPhone.Name = "lblUserPhone";
            this.lblUserPhone.Text = "Phone number";
            // 
            // txtUserPhone
            // 
            this.txtUserPhone.Location = new System.Drawing.Point(165, 40);
            this.txtUserPhone.Name = "txtUserPhone";
            this.txtUserPhone.Size = new System.Drawing.Size(260, 20);
            this.txtUserPhone.TabIndex = 1;
            this.txtUserPhone.Tag = "UserPhoneNumber";
            // 
            // lblUserFax
            // 
            this.lblUserFax.AutoSize = true;
            this.lblUserFax.Location = new System.Drawing.Point(10, 71);
            this.lblUserFax.Name = "lblUserFax";
            this.lblUserFax.Text = "Fax number";
            // 
            // txtUserFax
            // 
            this.txtUserFax.Location = new System.Drawing.Point(165, 68);
            this.txtUserFax.Name = "txtUserFax";
            this.txtUserFax.Size = new System.Drawing.Size(260, 20);
            this.txtUserFax.TabIndex = 2;
            this.txtUserFax.Tag = "UserFaxNumber";
            // 
            // lblUserEmail
            // 
            this.lblUserEmail.AutoSize = true;
            this.lblUserEmail.Location = new System.Drawing.Point(10, 99);
            this.lblUserEmail.Name = "lblUserEmail";
            this.lblUserEmail.Text = "E-mail address";
            // 
            // txtUserEmail
            // 
            this.txtUserEmail.Location = new System.Drawing.Point(165, 96);
            this.txtUserEmail.Name = "txtUserEmail";
            this.txtUserEmail.Size = new System.Drawing.Size(260, 20);
            this.txtUserEmail.TabIndex = 3;
            this.txtUserEmail.Tag = "UserEmailAddress";
            // 
            // lblQuoteValidity
            // 
            this.lblQuoteValidity.AutoSize = true;
            this.lblQuoteValidity.Location = new System.Drawing.Point(10, 127);
            this.lblQuoteValidity.Name = "lblQuoteValidity";
            this.lblQuoteValidity.Text = "Quote validity";
            // 
            // txtQuoteValidity
            // 
            this.txtQuoteValidity.Location = new System.Drawing.Point(165, 124);
            this.txtQuoteValidity.Name = "txtQuoteValidity";
            this.txtQuoteValidity.Size = new System.Drawing.Size(260, 20);
            this.txtQuoteValidity.TabIndex = 4;
            this.txtQuoteValidity.Tag = "QuoteValidity";
            // 
            // lblQuoteDelivery
            // 
            this.lblQuoteDelivery.AutoSize = true;
            this.lblQuoteDelivery.Location = new System.Drawing.Point(10, 155);
            this.lblQuoteDelivery.Name = "lblQuoteDelivery";
            this.lblQuoteDelivery.Text = "Quote delivery estimate";
            // 
            // txtQuoteDelivery
            // 
            this.txtQuoteDelivery.Location = new System.Drawing.Point(165, 152);
            this.txtQuoteDelivery.Name = "txtQuoteDelivery";
            this.txtQuoteDelivery.Size = new System.Drawing.Size(260, 20);
            this.txtQuoteDelivery.TabIndex = 5;
            this.txtQuoteDelivery.Tag = "QuoteDeliveryEstimate";
            // 
            // lblDefaultQuoteTemplate
            // 
            this.lblDefaultQuoteTemplate.AutoSize = true;
            this.lblDefaultQuoteTemplate.Location = new System.Drawing.Point(10, 183);
            this.lblDefaultQuoteTemplate.Name = "lblDefaultQuoteTemplate";
            this.lblDefaultQuoteTemplate.Text = "Default quote template";
            // 
            // cmbDefaultQuoteTemplate
            // 
            this.cmbDefaultQuoteTemplate.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbDefaultQuoteTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDefaultQuoteTemplate.Location = new System.Drawing.Point(165, 180);
            this.cmbDefaultQuoteTemplate.Name = "cmbDefaultQuoteTemplate";
            this.cmbDefaultQuoteTemplate.Size = new System.Drawing.Size(260, 21);
            this.cmbDefaultQuoteTemplate.TabIndex = 6;
            this.cmbDefaultQuoteTemplate.Tag = "DefaultQuoteTemplate";
            // 
            // lblLetterHead
            // 
            this.lblLetterHead.AutoSize = true;
            this.lblLetterHead.Location = new System.Drawing.Point(10, 211);
            this.lblLetterHead.Name = "lblLetterHead";
            this.lblLetterHead.Text = "Letterhead file";
            // 
            // txtLetterHead
            // 
            this.txtLetterHead.Location = new System.Drawing.Point(165, 208);
            this.txtLetterHead.Name = "txtLetterHead";
            this.txtLetterHead.Size = new System.Drawing.Size(228, 20);
            this.txtLetterHead.TabIndex = 7;
            this.txtLetterHead.Tag = "LetterHeadTemplateFile";
            // 
            // btnLetterHead
            // 
            this.btnLetterHead.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnLetterHead.Location = new System.Drawing.Point(397, 208);
            this.btnLetterHead.Name = "btnLetterHead";
            this.btnLetterHead.Size = new System.Drawing.Size(28, 21);
            this.btnLetterHead.TabIndex = 8;
            this.btnLetterHead.Text = "...";
            this.btnLetterHead.Click += new System.EventHandler(this.btnLetterHead_Click);
            // 
            // tabGeneral
            // 
            this.tabGeneral.Controls.Add(this.lblLanguage);
            this.tabGeneral.Controls.Add(this.cmbLanguage);
            this.tabGeneral.Controls.Add(this.chkAutomaticCalc);
            this.tabGeneral.Controls.Add(this.lblDataFolder);
            this.tabGeneral.Controls.Add(this.txtDataFolder);
            this.tabGeneral.Controls.Add(this.btnDataFolder);
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.TabIndex = 3;
            this.tabGeneral.Text = "General";
            // 
            // lblLanguage
            // 
            this.lblLanguage.AutoSize = true;
            this.lblLanguage.Location = new System.Drawing.Point(10, 15);
            this.lblLanguage.Name = "lblLanguage";
            this.lblLanguage.Text = "Language";
            // 
            // cmbLanguage
            // 
            this.cmbLanguage.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLanguage.Location = new System.Drawing.Point(165, 12);
            this.cmbLanguage.Name = "cmbLanguage";
            this.cmbLanguage.Size = new System.Drawing.Size(200, 21);
            this.cmbLanguage.TabIndex = 0;
            // 
            // chkAutomaticCalc
            // 
            this.chkAutomaticCalc.AutoSize = true;
            this.chkAutomaticCalc.Location = new System.Drawing.Point(13, 46);
            this.chkAutomaticCalc.Name = "chkAutomaticCalc";
            this.chkAutomaticCalc.TabIndex = 1;
            this.chkAutomaticCalc.Tag = "AutomaticCalc";
            this.chkAutomaticCalc.Text = "Compute the results as soon as an input changes";
            // 
            // lblDataFolder
            // 
            this.lblDataFolder.AutoSize = true;
            this.lblDataFolder.Location = new System.Drawing.Point(10, 77);
            this.lblDataFolder.Name = "lblDataFolder";
            this.lblDataFolder.Text = "Data folder";
            // 
            // txtDataFolder
            // 
            this.txtDataFolder.Location = new System.Drawing.Point(165, 74);
            this.txtDataFolder.Name = "txtDataFolder";
            this.txtDataFolder.Size = new System.Drawing.Size(228, 20);
            this.txtDataFolder.TabIndex = 2;
            this.txtDataFolder.Tag = "ProbeConfigDataDir";
            // 
            // btnDataFolder
            // 
            this.btnDataFolder.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDataFolder.Location = new System.Drawing.Point(397, 74);
            this.btnDataFolder.Name = "btnDataFolder";
            this.btnDataFolder.Size = new System.Drawing.Size(28, 21);
            this.btnDataFolder.TabIndex = 3;
            this.btnDataFolder.Text = "...";
            this.btnDataFolder.Click += new System.EventHandler(this.btnDataFolder_Click);
            // 
            // btnOK
            // 
            this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOK.Location = new System.Drawing.Point(306, 386);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 24);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(387, 386);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 24);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            // 
            // frmOptions
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(470, 418);
            this.Controls.Add(this.tabOptions);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOptions";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Options";
            this.tabOptions.ResumeLayout(false);
            this.tabUnits.ResumeLayout(false);
            this.tabUnits.PerformLayout();
            this.tabFormats.ResumeLayout(false);
            this.tabFormats.PerformLayout();
            this.tabUser.ResumeLayout(false);
            this.tabUser.PerformLayout();
            this.tabGeneral.ResumeLayout(false);
            this.tabGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPressureFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDPFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTemperatureFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDensityFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFlowFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLengthFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudVelocityFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudViscosityFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMassFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKFactorFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudZFactorFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPercentageFormat)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabControl tabOptions;
        private System.Windows.Forms.TabPage tabUnits;
        private System.Windows.Forms.TabPage tabFormats;
        private System.Windows.Forms.TabPage tabUser;
        private System.Windows.Forms.TabPage tabGeneral;
        private System.Windows.Forms.Label lblPressureUnits;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbPressureUnits;
        private System.Windows.Forms.Label lblDPUnits;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbDPUnits;
        private System.Windows.Forms.Label lblPressureLossUnits;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbPressureLossUnits;
        private System.Windows.Forms.Label lblTemperatureUnits;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbTemperatureUnits;
        private System.Windows.Forms.Label lblDensityUnits;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbDensityUnits;
        private System.Windows.Forms.Label lblFlowUnits;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbFlowUnits;
        private System.Windows.Forms.Label lblLengthUnits;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbLengthUnits;
        private System.Windows.Forms.Label lblLengthOutputUnits;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbLengthOutputUnits;
        private System.Windows.Forms.Label lblVelocityUnits;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbVelocityUnits;
        private System.Windows.Forms.Label lblViscosityUnits;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbViscosityUnits;
        private System.Windows.Forms.Label lblMassUnits;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbMassUnits;
        private System.Windows.Forms.CheckBox chkUseDefaultUnits;
        private System.Windows.Forms.Label lblFormats;
        private System.Windows.Forms.Label lblPressureFormat;
        private System.Windows.Forms.NumericUpDown nudPressureFormat;
        private System.Windows.Forms.Label lblDPFormat;
        private System.Windows.Forms.NumericUpDown nudDPFormat;
        private System.Windows.Forms.Label lblTemperatureFormat;
        private System.Windows.Forms.NumericUpDown nudTemperatureFormat;
        private System.Windows.Forms.Label lblDensityFormat;
        private System.Windows.Forms.NumericUpDown nudDensityFormat;
        private System.Windows.Forms.Label lblFlowFormat;
        private System.Windows.Forms.NumericUpDown nudFlowFormat;
        private System.Windows.Forms.Label lblLengthFormat;
        private System.Windows.Forms.NumericUpDown nudLengthFormat;
        private System.Windows.Forms.Label lblVelocityFormat;
        private System.Windows.Forms.NumericUpDown nudVelocityFormat;
        private System.Windows.Forms.Label lblViscosityFormat;
        private System.Windows.Forms.NumericUpDown nudViscosityFormat;
        private System.Windows.Forms.Label lblMassFormat;
        private System.Windows.Forms.NumericUpDown nudMassFormat;
        private System.Windows.Forms.Label lblKFactorFormat;
        private System.Windows.Forms.NumericUpDown nudKFactorFormat;
        private System.Windows.Forms.Label lblZFactorFormat;
        private System.Windows.Forms.NumericUpDown nudZFactorFormat;
        private System.Windows.Forms.Label lblPercentageFormat;
        private System.Windows.Forms.NumericUpDown nudPercentageFormat;
        private System.Windows.Forms.Label lblUserName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtUserName;
        private System.Windows.Forms.Label lblUserPhone;
        private DevComponents.DotNetBar.Controls.TextBoxX txtUserPhone;
        private System.Windows.Forms.Label lblUserFax;
        private DevComponents.DotNetBar.Controls.TextBoxX txtUserFax;
        private System.Windows.Forms.Label lblUserEmail;
        private DevComponents.DotNetBar.Controls.TextBoxX txtUserEmail;
        private System.Windows.Forms.Label lblQuoteValidity;
        private DevComponents.DotNetBar.Controls.TextBoxX txtQuoteValidity;
        private System.Windows.Forms.Label lblQuoteDelivery;
        private DevComponents.DotNetBar.Controls.TextBoxX txtQuoteDelivery;
        private System.Windows.Forms.Label lblDefaultQuoteTemplate;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbDefaultQuoteTemplate;
        private System.Windows.Forms.Label lblLetterHead;
        private DevComponents.DotNetBar.Controls.TextBoxX txtLetterHead;
        private DevComponents.DotNetBar.ButtonX btnLetterHead;
        private System.Windows.Forms.Label lblLanguage;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbLanguage;
        private System.Windows.Forms.CheckBox chkAutomaticCalc;
        private System.Windows.Forms.Label lblDataFolder;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDataFolder;
        private DevComponents.DotNetBar.ButtonX btnDataFolder;
        private DevComponents.DotNetBar.ButtonX btnOK;
        private DevComponents.DotNetBar.ButtonX btnCancel;
    }
}
