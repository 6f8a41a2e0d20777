namespace FlowSizeTool
{
    partial class frmTestComputation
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTestComputation));
            this.lblKFactor = new System.Windows.Forms.Label();
            this.txtKFactor = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmbDPUnits = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblDP = new System.Windows.Forms.Label();
            this.txtDP = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnRotate = new DevComponents.DotNetBar.ButtonX();
            this.lblFlow = new System.Windows.Forms.Label();
            this.cmbFlowUnits = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtFlow = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblInfo = new DevComponents.DotNetBar.LabelX();
            this.lblFluidProperties = new DevComponents.DotNetBar.LabelX();
            this.tmrRecalculate = new System.Windows.Forms.Timer(this.components);
            this.btnCalc = new DevComponents.DotNetBar.ButtonX();
            this.pnlKFactor = new DevComponents.DotNetBar.PanelEx();
            this.pnlFlow = new DevComponents.DotNetBar.PanelEx();
            this.pnlDP = new DevComponents.DotNetBar.PanelEx();
            this.btnCopy = new DevComponents.DotNetBar.ButtonX();
            this.pnlKFactor.SuspendLayout();
            this.pnlFlow.SuspendLayout();
            this.pnlDP.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblKFactor
            // 
            this.lblKFactor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKFactor.Location = new System.Drawing.Point(3, 25);
            this.lblKFactor.Name = "lblKFactor";
            this.lblKFactor.Size = new System.Drawing.Size(57, 20);
            this.lblKFactor.TabIndex = 0;
            this.lblKFactor.Text = "K Factor";
            this.lblKFactor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtKFactor
            // 
            this.txtKFactor.BackColor = System.Drawing.SystemColors.Window;
            this.txtKFactor.Border.Class = "TextBoxBorder";
            this.txtKFactor.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtKFactor.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
            this.txtKFactor.FocusHighlightEnabled = true;
            this.txtKFactor.Location = new System.Drawing.Point(71, 25);
            this.txtKFactor.Name = "txtKFactor";
            this.txtKFactor.ReadOnly = true;
            this.txtKFactor.Size = new System.Drawing.Size(77, 20);
            this.txtKFactor.TabIndex = 1;
            this.txtKFactor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtKFactor.WatermarkText = "K Factor";
            this.txtKFactor.WordWrap = false;
            this.txtKFactor.Leave += new System.EventHandler(this.Numeric_Leave);
            this.txtKFactor.TextChanged += new System.EventHandler(this.txtInput_TextChanged);
            // 
            // cmbDPUnits
            // 
            this.cmbDPUnits.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbDPUnits.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDPUnits.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbDPUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDPUnits.FormattingEnabled = true;
            this.cmbDPUnits.ItemHeight = 14;
            this.cmbDPUnits.Location = new System.Drawing.Point(52, 39);
            this.cmbDPUnits.Name = "cmbDPUnits";
            this.cmbDPUnits.Size = new System.Drawing.Size(92, 20);
            this.cmbDPUnits.TabIndex = 2;
            this.cmbDPUnits.SelectedValueChanged += new System.EventHandler(this.Units_SelectedValueChanged);
            // 
            // lblDP
            // 
            this.lblDP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDP.Location = new System.Drawing.Point(-1, 13);
            this.lblDP.Name = "lblDP";
            this.lblDP.Size = new System.Drawing.Size(47, 20);
            this.lblDP.TabIndex = 0;
            this.lblDP.Text = "DP";
            this.lblDP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDP
            // 
            this.txtDP.BackColor = System.Drawing.SystemColors.Window;
            this.txtDP.Border.Class = "TextBoxBorder";
            this.txtDP.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDP.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
            this.txtDP.FocusHighlightEnabled = true;
            this.txtDP.Location = new System.Drawing.Point(52, 13);
            this.txtDP.Name = "txtDP";
            this.txtDP.Size = new System.Drawing.Size(92, 20);
            this.txtDP.TabIndex = 1;
            this.txtDP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDP.WatermarkText = "Pressure";
            this.txtDP.WordWrap = false;
            this.txtDP.Leave += new System.EventHandler(this.Numeric_Leave);
            this.txtDP.TextChanged += new System.EventHandler(this.txtInput_TextChanged);
            // 
            // btnRotate
            // 
            this.btnRotate.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRotate.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnRotate.FocusCuesEnabled = false;
            this.btnRotate.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.None;
            this.btnRotate.Image = ((System.Drawing.Image)(resources.GetObject("btnRotate.Image")));
            this.btnRotate.Location = new System.Drawing.Point(177, 90);
            this.btnRotate.Name = "btnRotate";
            this.btnRotate.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.btnRotate.Size = new System.Drawing.Size(92, 92);
            this.btnRotate.TabIndex = 4;
            this.btnRotate.Click += new System.EventHandler(this.btnRotate_Click);
            // 
            // lblFlow
            // 
            this.lblFlow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFlow.Location = new System.Drawing.Point(3, 13);
            this.lblFlow.Name = "lblFlow";
            this.lblFlow.Size = new System.Drawing.Size(47, 20);
            this.lblFlow.TabIndex = 0;
            this.lblFlow.Text = "Flow";
            this.lblFlow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbFlowUnits
            // 
            this.cmbFlowUnits.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbFlowUnits.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbFlowUnits.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbFlowUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFlowUnits.FormattingEnabled = true;
            this.cmbFlowUnits.ItemHeight = 14;
            this.cmbFlowUnits.Location = new System.Drawing.Point(56, 39);
            this.cmbFlowUnits.Name = "cmbFlowUnits";
            this.cmbFlowUnits.Size = new System.Drawing.Size(92, 20);
            this.cmbFlowUnits.TabIndex = 2;
            this.cmbFlowUnits.SelectedValueChanged += new System.EventHandler(this.Units_SelectedValueChanged);
            // 
            // txtFlow
            // 
            this.txtFlow.BackColor = System.Drawing.SystemColors.Window;
            this.txtFlow.Border.Class = "TextBoxBorder";
            this.txtFlow.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFlow.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
            this.txtFlow.FocusHighlightEnabled = true;
            this.txtFlow.Location = new System.Drawing.Point(56, 13);
            this.txtFlow.Name = "txtFlow";
            this.txtFlow.Size = new System.Drawing.Size(92, 20);
            this.txtFlow.TabIndex = 1;
            this.txtFlow.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFlow.WatermarkText = "Flow";
            this.txtFlow.WordWrap = false;
            this.txtFlow.Leave += new System.EventHandler(this.Numeric_Leave);
            this.txtFlow.TextChanged += new System.EventHandler(this.txtInput_TextChanged);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(277, 240);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(361, 240);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblInfo
            // 
            this.lblInfo.BackgroundStyle.Class = "";
            this.lblInfo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblInfo.Location = new System.Drawing.Point(12, 12);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(424, 36);
            this.lblInfo.TabIndex = 0;
            this.lblInfo.Text = "<p>Enter values in the <b>top </b>two boxes to compute the <i>third.  </i>Use the <b>rotate </b>button to change the calculation order.</p>";
            this.lblInfo.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.lblInfo.UseMnemonic = false;
            this.lblInfo.WordWrap = true;
            // 
            // lblFluidProperties
            // 
            this.lblFluidProperties.BackgroundStyle.Class = "";
            this.lblFluidProperties.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblFluidProperties.Location = new System.Drawing.Point(12, 140);
            this.lblFluidProperties.Name = "lblFluidProperties";
            this.lblFluidProperties.Size = new System.Drawing.Size(159, 123);
            this.lblFluidProperties.TabIndex = 7;
            this.lblFluidProperties.Text = "<p><b>{0}</b> computation for <b>{1}</b> at <b>{2} {3}</b>  <b>{4} {5}</b></p><p>Pipe cross-sectional area of <b>{6} cm²</b></p>";
            this.lblFluidProperties.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.lblFluidProperties.UseMnemonic = false;
            this.lblFluidProperties.WordWrap = true;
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
            this.btnCalc.Location = new System.Drawing.Point(212, 240);
            this.btnCalc.Name = "btnCalc";
            this.btnCalc.PulseSpeed = 64;
            this.btnCalc.Size = new System.Drawing.Size(23, 23);
            this.btnCalc.TabIndex = 8;
            this.btnCalc.Tooltip = "Recompute";
            this.btnCalc.Click += new System.EventHandler(this.btnCalc_Click);
            // 
            // pnlKFactor
            // 
            this.pnlKFactor.CanvasColor = System.Drawing.SystemColors.Window;
            this.pnlKFactor.Controls.Add(this.lblKFactor);
            this.pnlKFactor.Controls.Add(this.txtKFactor);
            this.pnlKFactor.Location = new System.Drawing.Point(275, 155);
            this.pnlKFactor.Name = "pnlKFactor";
            this.pnlKFactor.Size = new System.Drawing.Size(156, 69);
            this.pnlKFactor.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlKFactor.Style.BackColor1.Alpha = ((byte)(100));
            this.pnlKFactor.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.pnlKFactor.Style.BackColor2.Alpha = ((byte)(100));
            this.pnlKFactor.Style.BackColor2.Color = System.Drawing.Color.Lavender;
            this.pnlKFactor.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlKFactor.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Top;
            this.pnlKFactor.Style.CornerDiameter = 16;
            this.pnlKFactor.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.pnlKFactor.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlKFactor.Style.GradientAngle = 90;
            this.pnlKFactor.TabIndex = 3;
            // 
            // pnlFlow
            // 
            this.pnlFlow.CanvasColor = System.Drawing.SystemColors.Window;
            this.pnlFlow.Controls.Add(this.lblFlow);
            this.pnlFlow.Controls.Add(this.cmbFlowUnits);
            this.pnlFlow.Controls.Add(this.txtFlow);
            this.pnlFlow.Location = new System.Drawing.Point(275, 54);
            this.pnlFlow.Name = "pnlFlow";
            this.pnlFlow.Size = new System.Drawing.Size(156, 69);
            this.pnlFlow.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlFlow.Style.BackColor1.Alpha = ((byte)(100));
            this.pnlFlow.Style.BackColor1.Color = System.Drawing.Color.NavajoWhite;
            this.pnlFlow.Style.BackColor2.Alpha = ((byte)(100));
            this.pnlFlow.Style.BackColor2.Color = System.Drawing.Color.AntiqueWhite;
            this.pnlFlow.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlFlow.Style.CornerDiameter = 16;
            this.pnlFlow.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.pnlFlow.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlFlow.Style.GradientAngle = 90;
            this.pnlFlow.TabIndex = 2;
            // 
            // pnlDP
            // 
            this.pnlDP.CanvasColor = System.Drawing.SystemColors.Window;
            this.pnlDP.Controls.Add(this.lblDP);
            this.pnlDP.Controls.Add(this.txtDP);
            this.pnlDP.Controls.Add(this.cmbDPUnits);
            this.pnlDP.Location = new System.Drawing.Point(12, 54);
            this.pnlDP.Name = "pnlDP";
            this.pnlDP.Size = new System.Drawing.Size(156, 69);
            this.pnlDP.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlDP.Style.BackColor1.Alpha = ((byte)(100));
            this.pnlDP.Style.BackColor1.Color = System.Drawing.Color.LemonChiffon;
            this.pnlDP.Style.BackColor2.Alpha = ((byte)(100));
            this.pnlDP.Style.BackColor2.Color = System.Drawing.Color.PaleGoldenrod;
            this.pnlDP.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlDP.Style.CornerDiameter = 16;
            this.pnlDP.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.pnlDP.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlDP.Style.GradientAngle = 90;
            this.pnlDP.TabIndex = 1;
            // 
            // btnCopy
            // 
            this.btnCopy.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCopy.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCopy.Image = ((System.Drawing.Image)(resources.GetObject("btnCopy.Image")));
            this.btnCopy.Location = new System.Drawing.Point(241, 240);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.PulseSpeed = 64;
            this.btnCopy.Size = new System.Drawing.Size(23, 23);
            this.btnCopy.TabIndex = 9;
            this.btnCopy.Tooltip = "Copy computation results to Clipboard";
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // frmTestComputation
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(451, 276);
            this.Controls.Add(this.btnCopy);
            this.Controls.Add(this.pnlDP);
            this.Controls.Add(this.pnlFlow);
            this.Controls.Add(this.btnCalc);
            this.Controls.Add(this.lblFluidProperties);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnRotate);
            this.Controls.Add(this.pnlKFactor);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTestComputation";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Test Computation";
            this.Load += new System.EventHandler(this.frmTestComputation_Load);
            this.Shown += new System.EventHandler(this.frmTestComputation_Shown);
            this.pnlKFactor.ResumeLayout(false);
            this.pnlFlow.ResumeLayout(false);
            this.pnlDP.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblKFactor;
        private DevComponents.DotNetBar.Controls.TextBoxX txtKFactor;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbDPUnits;
        private System.Windows.Forms.Label lblDP;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDP;
        private DevComponents.DotNetBar.ButtonX btnRotate;
        private System.Windows.Forms.Label lblFlow;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbFlowUnits;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFlow;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private DevComponents.DotNetBar.LabelX lblInfo;
        private DevComponents.DotNetBar.LabelX lblFluidProperties;
        private System.Windows.Forms.Timer tmrRecalculate;
        private DevComponents.DotNetBar.ButtonX btnCalc;
        private DevComponents.DotNetBar.PanelEx pnlKFactor;
        private DevComponents.DotNetBar.PanelEx pnlFlow;
        private DevComponents.DotNetBar.PanelEx pnlDP;
        private DevComponents.DotNetBar.ButtonX btnCopy;
    }
}
