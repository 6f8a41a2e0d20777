namespace FlowSizeTool
{
  partial class frmFluidMixture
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFluidMixture));
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
      this.pnlInfo = new System.Windows.Forms.Panel();
      this.lblInfo = new DevComponents.DotNetBar.LabelX();
      this.pnlButtons = new System.Windows.Forms.Panel();
      this.btnInfo = new DevComponents.DotNetBar.ButtonX();
      this.btnDelete = new DevComponents.DotNetBar.ButtonX();
      this.btnMoveDown = new DevComponents.DotNetBar.ButtonX();
      this.btnMoveUp = new DevComponents.DotNetBar.ButtonX();
      this.lblZFactor = new DevComponents.DotNetBar.LabelX();
      this.lblDensity = new DevComponents.DotNetBar.LabelX();
      this.lblPercentage = new DevComponents.DotNetBar.LabelX();
      this.btnOK = new System.Windows.Forms.Button();
      this.btnCancel = new System.Windows.Forms.Button();
      this.chkUserZFactor = new System.Windows.Forms.CheckBox();
      this.lblTotals = new DevComponents.DotNetBar.LabelX();
      this.helpTip = new DevComponents.DotNetBar.BalloonTip();
      this.gridFluids = new DevComponents.DotNetBar.Controls.DataGridViewX();
      this.ctxtGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.ctxtMoveUp = new System.Windows.Forms.ToolStripMenuItem();
      this.ctxtDelete = new System.Windows.Forms.ToolStripMenuItem();
      this.ctxtMoveDown = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.ctxtInfo = new System.Windows.Forms.ToolStripMenuItem();
      this.dsUserData = new FlowMeter.ProbePart();
      this.dsFluids = new CustomItems.SupportedFluids();
      this.uDensity = new CustomItems.UnitsDensity();
      this.uPressure = new CustomItems.UnitsPressure();
      this.uTemperature = new CustomItems.UnitsTemperature();
      this.errorMsg = new System.Windows.Forms.ErrorProvider(this.components);
      this.Fluid = new System.Windows.Forms.DataGridViewComboBoxColumn();
      this.Percentage = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.OperatingDensity = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.ZFactor = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.UserFluidText = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.ProbePartNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.DisplayIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.pnlInfo.SuspendLayout();
      this.pnlButtons.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gridFluids)).BeginInit();
      this.ctxtGrid.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dsUserData)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dsFluids)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDensity)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uPressure)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uTemperature)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.errorMsg)).BeginInit();
      this.SuspendLayout();
      // 
      // pnlInfo
      // 
      this.pnlInfo.Controls.Add(this.lblInfo);
      this.pnlInfo.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlInfo.Location = new System.Drawing.Point(0, 0);
      this.pnlInfo.Name = "pnlInfo";
      this.pnlInfo.Size = new System.Drawing.Size(464, 51);
      this.pnlInfo.TabIndex = 0;
      // 
      // lblInfo
      // 
      this.lblInfo.BackColor = System.Drawing.Color.Transparent;
      this.lblInfo.BackgroundStyle.Class = "";
      this.lblInfo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.lblInfo.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lblInfo.Location = new System.Drawing.Point(0, 0);
      this.lblInfo.Name = "lblInfo";
      this.lblInfo.PaddingBottom = 5;
      this.lblInfo.PaddingLeft = 5;
      this.lblInfo.PaddingRight = 5;
      this.lblInfo.PaddingTop = 5;
      this.lblInfo.Size = new System.Drawing.Size(464, 51);
      this.lblInfo.TabIndex = 0;
      this.lblInfo.Text = "Operating pressure <b>{0} {1}</b>, operating temperature <b>{2} {3}</b>; density units <b>{4}</b>";
      this.lblInfo.UseMnemonic = false;
      this.lblInfo.WordWrap = true;
      // 
      // pnlButtons
      // 
      this.pnlButtons.BackColor = System.Drawing.Color.Transparent;
      this.pnlButtons.Controls.Add(this.btnInfo);
      this.pnlButtons.Controls.Add(this.btnDelete);
      this.pnlButtons.Controls.Add(this.btnMoveDown);
      this.pnlButtons.Controls.Add(this.btnMoveUp);
      this.pnlButtons.Controls.Add(this.lblZFactor);
      this.pnlButtons.Controls.Add(this.lblDensity);
      this.pnlButtons.Controls.Add(this.lblPercentage);
      this.pnlButtons.Controls.Add(this.btnOK);
      this.pnlButtons.Controls.Add(this.btnCancel);
      this.pnlButtons.Controls.Add(this.chkUserZFactor);
      this.pnlButtons.Controls.Add(this.lblTotals);
      this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pnlButtons.Location = new System.Drawing.Point(0, 191);
      this.pnlButtons.Name = "pnlButtons";
      this.pnlButtons.Size = new System.Drawing.Size(464, 73);
      this.pnlButtons.TabIndex = 2;
      // 
      // btnInfo
      // 
      this.btnInfo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.btnInfo.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      this.btnInfo.Image = ((System.Drawing.Image)(resources.GetObject("btnInfo.Image")));
      this.btnInfo.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
      this.btnInfo.Location = new System.Drawing.Point(99, 41);
      this.btnInfo.Name = "btnInfo";
      this.btnInfo.Size = new System.Drawing.Size(23, 23);
      this.btnInfo.TabIndex = 7;
      this.btnInfo.Tooltip = "Extra information about selected fluid";
      this.btnInfo.Click += new System.EventHandler(this.btnInfo_Click);
      // 
      // btnDelete
      // 
      this.btnDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.btnDelete.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
      this.btnDelete.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
      this.btnDelete.Location = new System.Drawing.Point(41, 41);
      this.btnDelete.Name = "btnDelete";
      this.btnDelete.Size = new System.Drawing.Size(23, 23);
      this.btnDelete.TabIndex = 5;
      this.btnDelete.Tooltip = "Delete selected fluid";
      this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
      // 
      // btnMoveDown
      // 
      this.btnMoveDown.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.btnMoveDown.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      this.btnMoveDown.Image = ((System.Drawing.Image)(resources.GetObject("btnMoveDown.Image")));
      this.btnMoveDown.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
      this.btnMoveDown.Location = new System.Drawing.Point(70, 41);
      this.btnMoveDown.Name = "btnMoveDown";
      this.btnMoveDown.Size = new System.Drawing.Size(23, 23);
      this.btnMoveDown.TabIndex = 6;
      this.btnMoveDown.Tooltip = "Reorder: Move fluid down";
      this.btnMoveDown.Click += new System.EventHandler(this.btnMoveDown_Click);
      // 
      // btnMoveUp
      // 
      this.btnMoveUp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.btnMoveUp.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      this.btnMoveUp.Image = ((System.Drawing.Image)(resources.GetObject("btnMoveUp.Image")));
      this.btnMoveUp.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
      this.btnMoveUp.Location = new System.Drawing.Point(12, 41);
      this.btnMoveUp.Name = "btnMoveUp";
      this.btnMoveUp.Size = new System.Drawing.Size(23, 23);
      this.btnMoveUp.TabIndex = 4;
      this.btnMoveUp.Tooltip = "Reorder: Move Fluid up";
      this.btnMoveUp.Click += new System.EventHandler(this.btnMoveUp_Click);
      // 
      // lblZFactor
      // 
      this.lblZFactor.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Etched;
      this.lblZFactor.BackgroundStyle.BorderBottomWidth = 1;
      this.lblZFactor.BackgroundStyle.BorderColor = System.Drawing.SystemColors.Control;
      this.lblZFactor.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
      this.lblZFactor.BackgroundStyle.BorderTopWidth = 1;
      this.lblZFactor.BackgroundStyle.Class = "";
      this.lblZFactor.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.lblZFactor.Location = new System.Drawing.Point(360, 5);
      this.lblZFactor.Name = "lblZFactor";
      this.lblZFactor.Size = new System.Drawing.Size(75, 21);
      this.lblZFactor.TabIndex = 3;
      this.lblZFactor.Text = "labelX3";
      this.lblZFactor.TextAlignment = System.Drawing.StringAlignment.Far;
      // 
      // lblDensity
      // 
      this.lblDensity.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Etched;
      this.lblDensity.BackgroundStyle.BorderBottomWidth = 1;
      this.lblDensity.BackgroundStyle.BorderColor = System.Drawing.SystemColors.Control;
      this.lblDensity.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
      this.lblDensity.BackgroundStyle.BorderTopWidth = 1;
      this.lblDensity.BackgroundStyle.Class = "";
      this.lblDensity.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.lblDensity.Location = new System.Drawing.Point(260, 5);
      this.lblDensity.Name = "lblDensity";
      this.lblDensity.Size = new System.Drawing.Size(95, 21);
      this.lblDensity.TabIndex = 2;
      this.lblDensity.Text = "labelX2";
      this.lblDensity.TextAlignment = System.Drawing.StringAlignment.Far;
      // 
      // lblPercentage
      // 
      this.lblPercentage.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Etched;
      this.lblPercentage.BackgroundStyle.BorderBottomWidth = 1;
      this.lblPercentage.BackgroundStyle.BorderColor = System.Drawing.SystemColors.Control;
      this.lblPercentage.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
      this.lblPercentage.BackgroundStyle.BorderTopWidth = 1;
      this.lblPercentage.BackgroundStyle.Class = "";
      this.lblPercentage.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.lblPercentage.Location = new System.Drawing.Point(181, 5);
      this.lblPercentage.Name = "lblPercentage";
      this.lblPercentage.Size = new System.Drawing.Size(75, 21);
      this.lblPercentage.TabIndex = 1;
      this.lblPercentage.Text = "labelX1";
      this.lblPercentage.TextAlignment = System.Drawing.StringAlignment.Far;
      // 
      // btnOK
      // 
      this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.btnOK.Location = new System.Drawing.Point(299, 41);
      this.btnOK.Name = "btnOK";
      this.btnOK.Size = new System.Drawing.Size(75, 23);
      this.btnOK.TabIndex = 8;
      this.btnOK.Text = "OK";
      this.btnOK.UseVisualStyleBackColor = true;
      this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
      // 
      // btnCancel
      // 
      this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnCancel.Location = new System.Drawing.Point(380, 41);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(75, 23);
      this.btnCancel.TabIndex = 9;
      this.btnCancel.Text = "Cancel";
      this.btnCancel.UseVisualStyleBackColor = true;
      this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
      // 
      // chkUserZFactor
      // 
      this.chkUserZFactor.Location = new System.Drawing.Point(12, 6);
      this.chkUserZFactor.Name = "chkUserZFactor";
      this.chkUserZFactor.Size = new System.Drawing.Size(118, 20);
      this.chkUserZFactor.TabIndex = 64;
      this.chkUserZFactor.Text = "Override Z Factor";
      this.chkUserZFactor.UseVisualStyleBackColor = true;
      this.chkUserZFactor.Visible = false;
      // 
      // lblTotals
      // 
      this.lblTotals.BackgroundStyle.Class = "";
      this.lblTotals.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.lblTotals.Location = new System.Drawing.Point(136, 5);
      this.lblTotals.Name = "lblTotals";
      this.lblTotals.Size = new System.Drawing.Size(46, 21);
      this.lblTotals.TabIndex = 0;
      this.lblTotals.Text = "<b>Totals:</b>";
      this.lblTotals.TextAlignment = System.Drawing.StringAlignment.Far;
      // 
      // helpTip
      // 
      this.helpTip.AlertAnimation = DevComponents.DotNetBar.eAlertAnimation.TopToBottom;
      this.helpTip.CaptionImage = ((System.Drawing.Image)(resources.GetObject("helpTip.CaptionImage")));
      this.helpTip.DefaultBalloonWidth = 300;
      this.helpTip.ShowCloseButton = false;
      this.helpTip.Style = DevComponents.DotNetBar.eBallonStyle.Office2007Alert;
      this.helpTip.BalloonClosing += new System.ComponentModel.CancelEventHandler(this.helpTip_BalloonClosing);
      // 
      // gridFluids
      // 
      this.gridFluids.AllowUserToResizeColumns = false;
      this.gridFluids.AllowUserToResizeRows = false;
      this.gridFluids.AutoGenerateColumns = false;
      this.gridFluids.BackgroundColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.gridFluids.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
      this.gridFluids.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.gridFluids.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Fluid,
            this.Percentage,
            this.OperatingDensity,
            this.ZFactor,
            this.UserFluidText,
            this.ProbePartNumber,
            this.DisplayIndex});
      this.gridFluids.ContextMenuStrip = this.ctxtGrid;
      this.gridFluids.DataMember = "Fluids";
      this.gridFluids.DataSource = this.dsUserData;
      dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.gridFluids.DefaultCellStyle = dataGridViewCellStyle2;
      this.gridFluids.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gridFluids.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
      this.gridFluids.Location = new System.Drawing.Point(0, 51);
      this.gridFluids.MultiSelect = false;
      this.gridFluids.Name = "gridFluids";
      this.gridFluids.RowHeadersWidth = 25;
      this.gridFluids.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
      this.gridFluids.SelectAllSignVisible = false;
      this.gridFluids.Size = new System.Drawing.Size(464, 140);
      this.gridFluids.StandardTab = true;
      this.gridFluids.TabIndex = 1;
      this.gridFluids.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.gridFluids_CellBeginEdit);
      this.gridFluids.CellParsing += new System.Windows.Forms.DataGridViewCellParsingEventHandler(this.gridFluids_CellParsing);
      this.gridFluids.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gridFluids_CellFormatting);
      this.gridFluids.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridFluids_CellEndEdit);
      this.gridFluids.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gridFluids_DataError);
      // 
      // ctxtGrid
      // 
      this.ctxtGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ctxtMoveUp,
            this.ctxtDelete,
            this.ctxtMoveDown,
            this.toolStripSeparator1,
            this.ctxtInfo});
      this.ctxtGrid.Name = "ctxtGrid";
      this.ctxtGrid.Size = new System.Drawing.Size(139, 98);
      this.ctxtGrid.Opening += new System.ComponentModel.CancelEventHandler(this.ctxtGrid_Opening);
      // 
      // ctxtMoveUp
      // 
      this.ctxtMoveUp.Image = ((System.Drawing.Image)(resources.GetObject("ctxtMoveUp.Image")));
      this.ctxtMoveUp.Name = "ctxtMoveUp";
      this.ctxtMoveUp.Size = new System.Drawing.Size(138, 22);
      this.ctxtMoveUp.Text = "Move &Up";
      this.ctxtMoveUp.Click += new System.EventHandler(this.ctxtMoveUp_Click);
      // 
      // ctxtDelete
      // 
      this.ctxtDelete.Image = ((System.Drawing.Image)(resources.GetObject("ctxtDelete.Image")));
      this.ctxtDelete.Name = "ctxtDelete";
      this.ctxtDelete.Size = new System.Drawing.Size(138, 22);
      this.ctxtDelete.Text = "D&elete";
      this.ctxtDelete.Click += new System.EventHandler(this.ctxtDelete_Click);
      // 
      // ctxtMoveDown
      // 
      this.ctxtMoveDown.Image = ((System.Drawing.Image)(resources.GetObject("ctxtMoveDown.Image")));
      this.ctxtMoveDown.Name = "ctxtMoveDown";
      this.ctxtMoveDown.Size = new System.Drawing.Size(138, 22);
      this.ctxtMoveDown.Text = "Move &Down";
      this.ctxtMoveDown.Click += new System.EventHandler(this.ctxtMoveDown_Click);
      // 
      // toolStripSeparator1
      // 
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      this.toolStripSeparator1.Size = new System.Drawing.Size(135, 6);
      // 
      // ctxtInfo
      // 
      this.ctxtInfo.Image = ((System.Drawing.Image)(resources.GetObject("ctxtInfo.Image")));
      this.ctxtInfo.Name = "ctxtInfo";
      this.ctxtInfo.Size = new System.Drawing.Size(138, 22);
      this.ctxtInfo.Text = "&Info";
      this.ctxtInfo.Click += new System.EventHandler(this.ctxtInfo_Click);
      // 
      // dsUserData
      // 
      this.dsUserData.DataSetName = "ProbePart";
      this.dsUserData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
      // 
      // dsFluids
      // 
      this.dsFluids.DataSetName = "SupportedFluids";
      this.dsFluids.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
      // 
      // uDensity
      // 
      this.uDensity.DataSetName = "UnitsDensity";
      this.uDensity.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
      // 
      // uPressure
      // 
      this.uPressure.DataSetName = "UnitsPressure";
      this.uPressure.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
      // 
      // uTemperature
      // 
      this.uTemperature.DataSetName = "UnitsTemperature";
      this.uTemperature.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
      // 
      // errorMsg
      // 
      this.errorMsg.ContainerControl = this;
      // 
      // Fluid
      // 
      this.Fluid.DataPropertyName = "Fluid";
      this.Fluid.Frozen = true;
      this.Fluid.HeaderText = "Fluid";
      this.Fluid.Name = "Fluid";
      this.Fluid.Resizable = System.Windows.Forms.DataGridViewTriState.False;
      this.Fluid.Width = 150;
      // 
      // Percentage
      // 
      this.Percentage.DataPropertyName = "Percentage";
      dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      this.Percentage.DefaultCellStyle = dataGridViewCellStyle3;
      this.Percentage.Frozen = true;
      this.Percentage.HeaderText = "Percentage";
      this.Percentage.Name = "Percentage";
      this.Percentage.Resizable = System.Windows.Forms.DataGridViewTriState.False;
      this.Percentage.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.Percentage.Width = 80;
      // 
      // OperatingDensity
      // 
      this.OperatingDensity.DataPropertyName = "OperatingDensity";
      dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      this.OperatingDensity.DefaultCellStyle = dataGridViewCellStyle4;
      this.OperatingDensity.Frozen = true;
      this.OperatingDensity.HeaderText = "Density";
      this.OperatingDensity.Name = "OperatingDensity";
      this.OperatingDensity.Resizable = System.Windows.Forms.DataGridViewTriState.False;
      this.OperatingDensity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // ZFactor
      // 
      this.ZFactor.DataPropertyName = "ZFactor";
      dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      this.ZFactor.DefaultCellStyle = dataGridViewCellStyle5;
      this.ZFactor.Frozen = true;
      this.ZFactor.HeaderText = "Z Factor";
      this.ZFactor.Name = "ZFactor";
      this.ZFactor.Resizable = System.Windows.Forms.DataGridViewTriState.False;
      this.ZFactor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.ZFactor.Width = 80;
      // 
      // UserFluidText
      // 
      this.UserFluidText.DataPropertyName = "UserFluidText";
      this.UserFluidText.HeaderText = "User Fluid";
      this.UserFluidText.Name = "UserFluidText";
      this.UserFluidText.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.UserFluidText.Width = 150;
      // 
      // ProbePartNumber
      // 
      this.ProbePartNumber.DataPropertyName = "ProbePartNumber";
      this.ProbePartNumber.HeaderText = "ProbePartNumber";
      this.ProbePartNumber.Name = "ProbePartNumber";
      this.ProbePartNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.ProbePartNumber.Visible = false;
      // 
      // DisplayIndex
      // 
      this.DisplayIndex.DataPropertyName = "DisplayIndex";
      this.DisplayIndex.HeaderText = "DisplayIndex";
      this.DisplayIndex.Name = "DisplayIndex";
      this.DisplayIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.DisplayIndex.Visible = false;
      // 
      // frmFluidMixture
      // 
      this.AcceptButton = this.btnOK;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.SystemColors.Window;
      this.CancelButton = this.btnCancel;
      this.ClientSize = new System.Drawing.Size(464, 264);
      this.Controls.Add(this.gridFluids);
      this.Controls.Add(this.pnlInfo);
      this.Controls.Add(this.pnlButtons);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.MinimumSize = new System.Drawing.Size(480, 300);
      this.Name = "frmFluidMixture";
      this.ShowInTaskbar = false;
      this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
      this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
      this.Text = "Fluid Mixture";
      this.Load += new System.EventHandler(this.frmFluidMixture_Load);
      this.Shown += new System.EventHandler(this.frmFluidMixture_Shown);
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmFluidMixture_FormClosed);
      this.pnlInfo.ResumeLayout(false);
      this.pnlButtons.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.gridFluids)).EndInit();
      this.ctxtGrid.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dsUserData)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dsFluids)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDensity)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uPressure)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uTemperature)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.errorMsg)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.Panel pnlInfo;
    private System.Windows.Forms.Panel pnlButtons;
    private System.Windows.Forms.Button btnOK;
    private System.Windows.Forms.Button btnCancel;
    private FlowMeter.ProbePart dsUserData;
    private DevComponents.DotNetBar.LabelX lblInfo;
    private DevComponents.DotNetBar.Controls.DataGridViewX gridFluids;
    private DevComponents.DotNetBar.LabelX lblZFactor;
    private DevComponents.DotNetBar.LabelX lblDensity;
    private DevComponents.DotNetBar.LabelX lblPercentage;
    private DevComponents.DotNetBar.LabelX lblTotals;
    private CustomItems.SupportedFluids dsFluids;
    private CustomItems.UnitsDensity uDensity;
    private CustomItems.UnitsPressure uPressure;
    private CustomItems.UnitsTemperature uTemperature;
    private DevComponents.DotNetBar.ButtonX btnDelete;
    private DevComponents.DotNetBar.ButtonX btnMoveDown;
    private DevComponents.DotNetBar.ButtonX btnMoveUp;
    private DevComponents.DotNetBar.ButtonX btnInfo;
    private DevComponents.DotNetBar.BalloonTip helpTip;
    private System.Windows.Forms.ContextMenuStrip ctxtGrid;
    private System.Windows.Forms.ToolStripMenuItem ctxtMoveUp;
    private System.Windows.Forms.ToolStripMenuItem ctxtDelete;
    private System.Windows.Forms.ToolStripMenuItem ctxtMoveDown;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.ToolStripMenuItem ctxtInfo;
    private System.Windows.Forms.ErrorProvider errorMsg;
    private System.Windows.Forms.CheckBox chkUserZFactor;
    private System.Windows.Forms.DataGridViewComboBoxColumn Fluid;
    private System.Windows.Forms.DataGridViewTextBoxColumn Percentage;
    private System.Windows.Forms.DataGridViewTextBoxColumn OperatingDensity;
    private System.Windows.Forms.DataGridViewTextBoxColumn ZFactor;
    private System.Windows.Forms.DataGridViewTextBoxColumn UserFluidText;
    private System.Windows.Forms.DataGridViewTextBoxColumn ProbePartNumber;
    private System.Windows.Forms.DataGridViewTextBoxColumn DisplayIndex;
  }
}
