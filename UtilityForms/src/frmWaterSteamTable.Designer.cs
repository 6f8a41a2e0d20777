namespace UtilityForms
{
    partial class frmWaterSteamTable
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWaterSteamTable));
            this.FluidTemperatureUnits = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.uTemperature = new CustomItems.UnitsTemperature();
            this.FluidPressureUnits = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.uPressure = new CustomItems.UnitsPressure();
            this.lblTemperature = new System.Windows.Forms.Label();
            this.lblPressure = new System.Windows.Forms.Label();
            this.FluidTemperature = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.FluidPressure = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.FluidDensityUnits = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.uDensity = new CustomItems.UnitsDensity();
            this.lblDensity = new System.Windows.Forms.Label();
            this.FluidDensity = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.dataSteamTable = new CustomItems.SteamTable();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblWaterSteam = new DevComponents.DotNetBar.LabelX();
            this.btnCopy = new DevComponents.DotNetBar.ButtonX();
            this.tmrRecalculate = new System.Windows.Forms.Timer(this.components);
            this.btnCalc = new DevComponents.DotNetBar.ButtonX();
            this.btnOK = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.uTemperature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uPressure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uDensity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSteamTable)).BeginInit();
            this.SuspendLayout();
            // 
            // FluidTemperatureUnits
            // 
            this.FluidTemperatureUnits.DataSource = this.uTemperature;
            this.FluidTemperatureUnits.DisplayMember = "Temperature.UnitName";
            this.FluidTemperatureUnits.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.FluidTemperatureUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FluidTemperatureUnits.FormattingEnabled = true;
            this.FluidTemperatureUnits.ItemHeight = 14;
            this.FluidTemperatureUnits.Location = new System.Drawing.Point(289, 38);
            this.FluidTemperatureUnits.Name = "FluidTemperatureUnits";
            this.FluidTemperatureUnits.Size = new System.Drawing.Size(79, 20);
            this.FluidTemperatureUnits.TabIndex = 5;
            this.FluidTemperatureUnits.ValueMember = "Temperature.UnitName";
            this.FluidTemperatureUnits.SelectedIndexChanged += new System.EventHandler(this.Units_SelectedIndexChanged);
            // 
            // uTemperature
            // 
            this.uTemperature.DataSetName = "UnitsTemperature";
            this.uTemperature.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // FluidPressureUnits
            // 
            this.FluidPressureUnits.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.FluidPressureUnits.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.FluidPressureUnits.DataSource = this.uPressure;
            this.FluidPressureUnits.DisplayMember = "Pressure.UnitName";
            this.FluidPressureUnits.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.FluidPressureUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FluidPressureUnits.FormattingEnabled = true;
            this.FluidPressureUnits.ItemHeight = 14;
            this.FluidPressureUnits.Location = new System.Drawing.Point(289, 12);
            this.FluidPressureUnits.Name = "FluidPressureUnits";
            this.FluidPressureUnits.Size = new System.Drawing.Size(79, 20);
            this.FluidPressureUnits.TabIndex = 2;
            this.FluidPressureUnits.ValueMember = "Pressure.UnitName";
            this.FluidPressureUnits.SelectedIndexChanged += new System.EventHandler(this.Units_SelectedIndexChanged);
            // 
            // uPressure
            // 
            this.uPressure.DataSetName = "UnitsPressure";
            this.uPressure.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // lblTemperature
            // 
            this.lblTemperature.Location = new System.Drawing.Point(44, 38);
            this.lblTemperature.Name = "lblTemperature";
            this.lblTemperature.Size = new System.Drawing.Size(116, 20);
            this.lblTemperature.TabIndex = 3;
            this.lblTemperature.Text = "Temperature";
            this.lblTemperature.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPressure
            // 
            this.lblPressure.Location = new System.Drawing.Point(44, 12);
            this.lblPressure.Name = "lblPressure";
            this.lblPressure.Size = new System.Drawing.Size(116, 20);
            this.lblPressure.TabIndex = 0;
            this.lblPressure.Text = "Pressure";
            this.lblPressure.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FluidTemperature
            // 
            this.FluidTemperature.BackColor = System.Drawing.SystemColors.Window;
            this.FluidTemperature.Border.Class = "TextBoxBorder";
            this.FluidTemperature.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.FluidTemperature.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
            this.FluidTemperature.FocusHighlightEnabled = true;
            this.FluidTemperature.Location = new System.Drawing.Point(166, 38);
            this.FluidTemperature.Name = "FluidTemperature";
            this.FluidTemperature.Size = new System.Drawing.Size(116, 20);
            this.FluidTemperature.TabIndex = 4;
            this.FluidTemperature.Tag = "InputControl";
            this.FluidTemperature.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.FluidTemperature.WatermarkText = "Enter Temperature";
            this.FluidTemperature.WordWrap = false;
            this.FluidTemperature.Leave += new System.EventHandler(this.PressureTemperature_Leave);
            this.FluidTemperature.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.InputControl_PreviewKeyDown);
            this.FluidTemperature.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.InputControl_KeyPress);
            this.FluidTemperature.TextChanged += new System.EventHandler(this.txtInput_TextChanged);
            // 
            // FluidPressure
            // 
            this.FluidPressure.BackColor = System.Drawing.SystemColors.Window;
            this.FluidPressure.Border.Class = "TextBoxBorder";
            this.FluidPressure.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.FluidPressure.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
            this.FluidPressure.FocusHighlightEnabled = true;
            this.FluidPressure.Location = new System.Drawing.Point(166, 12);
            this.FluidPressure.Name = "FluidPressure";
            this.FluidPressure.Size = new System.Drawing.Size(116, 20);
            this.FluidPressure.TabIndex = 1;
            this.FluidPressure.Tag = "InputControl";
            this.FluidPressure.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.FluidPressure.WatermarkText = "Enter Pressure";
            this.FluidPressure.WordWrap = false;
            this.FluidPressure.Leave += new System.EventHandler(this.PressureTemperature_Leave);
            this.FluidPressure.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.InputControl_PreviewKeyDown);
            this.FluidPressure.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.InputControl_KeyPress);
            this.FluidPressure.TextChanged += new System.EventHandler(this.txtInput_TextChanged);
            // 
            // FluidDensityUnits
            // 
            this.FluidDensityUnits.DataSource = this.uDensity;
            this.FluidDensityUnits.DisplayMember = "Density.UnitName";
            this.FluidDensityUnits.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.FluidDensityUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FluidDensityUnits.FormattingEnabled = true;
            this.FluidDensityUnits.ItemHeight = 14;
            this.FluidDensityUnits.Location = new System.Drawing.Point(289, 64);
            this.FluidDensityUnits.Name = "FluidDensityUnits";
            this.FluidDensityUnits.Size = new System.Drawing.Size(79, 20);
            this.FluidDensityUnits.TabIndex = 8;
            this.FluidDensityUnits.ValueMember = "Density.UnitName";
            this.FluidDensityUnits.SelectedIndexChanged += new System.EventHandler(this.Units_SelectedIndexChanged);
            // 
            // uDensity
            // 
            this.uDensity.DataSetName = "UnitsDensity";
            this.uDensity.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // lblDensity
            // 
            this.lblDensity.Location = new System.Drawing.Point(44, 64);
            this.lblDensity.Name = "lblDensity";
            this.lblDensity.Size = new System.Drawing.Size(116, 20);
            this.lblDensity.TabIndex = 6;
            this.lblDensity.Text = "Density";
            this.lblDensity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FluidDensity
            // 
            this.FluidDensity.BackColor = System.Drawing.SystemColors.Window;
            this.FluidDensity.Border.Class = "TextBoxBorder";
            this.FluidDensity.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.FluidDensity.Location = new System.Drawing.Point(166, 64);
            this.FluidDensity.Name = "FluidDensity";
            this.FluidDensity.ReadOnly = true;
            this.FluidDensity.Size = new System.Drawing.Size(116, 20);
            this.FluidDensity.TabIndex = 7;
            this.FluidDensity.Tag = "InputControl";
            this.FluidDensity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.FluidDensity.WatermarkText = "Density computed...";
            this.FluidDensity.WordWrap = false;
            this.FluidDensity.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.InputControl_PreviewKeyDown);
            this.FluidDensity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.InputControl_KeyPress);
            // 
            // dataSteamTable
            // 
            this.dataSteamTable.DataSetName = "SteamTable";
            this.dataSteamTable.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(293, 220);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "Close";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblWaterSteam
            // 
            this.lblWaterSteam.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblWaterSteam.BackgroundStyle.Class = "";
            this.lblWaterSteam.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblWaterSteam.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.lblWaterSteam.Location = new System.Drawing.Point(12, 104);
            this.lblWaterSteam.Name = "lblWaterSteam";
            this.lblWaterSteam.Size = new System.Drawing.Size(356, 110);
            this.lblWaterSteam.TabIndex = 12;
            this.lblWaterSteam.Text = "Enter <b>Pressure</b> and <b>Temperature</b> to calculate <b>Density</b>";
            this.lblWaterSteam.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.lblWaterSteam.UseMnemonic = false;
            this.lblWaterSteam.WordWrap = true;
            // 
            // btnCopy
            // 
            this.btnCopy.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCopy.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCopy.Image = ((System.Drawing.Image)(resources.GetObject("btnCopy.Image")));
            this.btnCopy.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnCopy.Location = new System.Drawing.Point(12, 217);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(23, 23);
            this.btnCopy.TabIndex = 13;
            this.btnCopy.Tooltip = "Copy results to Clipboard";
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // tmrRecalculate
            // 
            this.tmrRecalculate.Interval = 1500;
            this.tmrRecalculate.Tick += new System.EventHandler(this.tmrRecalculate_Tick);
            // 
            // btnCalc
            // 
            this.btnCalc.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCalc.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCalc.Image = ((System.Drawing.Image)(resources.GetObject("btnCalc.Image")));
            this.btnCalc.Location = new System.Drawing.Point(41, 217);
            this.btnCalc.Name = "btnCalc";
            this.btnCalc.PulseSpeed = 64;
            this.btnCalc.Size = new System.Drawing.Size(23, 23);
            this.btnCalc.TabIndex = 14;
            this.btnCalc.Tooltip = "Recompute";
            this.btnCalc.Click += new System.EventHandler(this.btnCalc_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(212, 220);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 10;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Visible = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // frmWaterSteamTable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(380, 252);
            this.Controls.Add(this.btnCalc);
            this.Controls.Add(this.btnCopy);
            this.Controls.Add(this.lblWaterSteam);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.FluidDensityUnits);
            this.Controls.Add(this.lblDensity);
            this.Controls.Add(this.FluidDensity);
            this.Controls.Add(this.FluidTemperatureUnits);
            this.Controls.Add(this.FluidPressureUnits);
            this.Controls.Add(this.lblTemperature);
            this.Controls.Add(this.lblPressure);
            this.Controls.Add(this.FluidTemperature);
            this.Controls.Add(this.FluidPressure);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmWaterSteamTable";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Water/Steam Table";
            this.Shown += new System.EventHandler(this.frmWaterSteamTable_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.uTemperature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uPressure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uDensity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSteamTable)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.ComboBoxEx FluidTemperatureUnits;
        private DevComponents.DotNetBar.Controls.ComboBoxEx FluidPressureUnits;
        private System.Windows.Forms.Label lblTemperature;
        private System.Windows.Forms.Label lblPressure;
        private DevComponents.DotNetBar.Controls.TextBoxX FluidTemperature;
        private DevComponents.DotNetBar.Controls.TextBoxX FluidPressure;
        private DevComponents.DotNetBar.Controls.ComboBoxEx FluidDensityUnits;
        private System.Windows.Forms.Label lblDensity;
        private DevComponents.DotNetBar.Controls.TextBoxX FluidDensity;
        private System.Windows.Forms.Button btnCancel;
        private CustomItems.SteamTable dataSteamTable;
        private CustomItems.UnitsDensity uDensity;
        private CustomItems.UnitsPressure uPressure;
        private CustomItems.UnitsTemperature uTemperature;
        private DevComponents.DotNetBar.LabelX lblWaterSteam;
        private DevComponents.DotNetBar.ButtonX btnCopy;
        private System.Windows.Forms.Timer tmrRecalculate;
        private DevComponents.DotNetBar.ButtonX btnCalc;
        private System.Windows.Forms.Button btnOK;
    }
}
