namespace FlowSizeTool
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class frmMain : Office2007RibbonForm
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            System.Windows.Forms.DataGridViewCellStyle gridCellStyleCenter = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle itemCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle TagSerialCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle SerialKeyCellStyle = new System.Windows.Forms.DataGridViewCellStyle();


            pnlDesign.Controls.Add(this.MaximumFlowUnits);
            pnlDesign.Controls.Add(this.lblPipeDiameterOrHeight);
            pnlDesign.Controls.Add(this.btnFluidTemperature);
            pnlDesign.Controls.Add(this.PipeRectangularWidth);
            pnlDesign.Controls.Add(this.lblMinimumFlow);
            pnlDesign.Controls.Add(this.PipeDiameterOrHeight);
            pnlDesign.Controls.Add(this.btnFluidPressure);
            pnlDesign.Controls.Add(this.MinimumFlow);
            pnlDesign.Controls.Add(this.btnFluidCategory);
            pnlDesign.Controls.Add(this.lblNormalFlow);
            pnlDesign.Controls.Add(this.btnFluid);
            pnlDesign.Controls.Add(this.NormalFlow);
            pnlDesign.Controls.Add(this.FluidUser);
            pnlDesign.Controls.Add(this.MeterMaxFlowUnits);
            pnlDesign.Controls.Add(this.FluidCategory);
            pnlDesign.Controls.Add(this.lblMaximumFlow);
            pnlDesign.Controls.Add(this.FluidDensityUnits);
            pnlDesign.Controls.Add(this.lblMeterMaxFlow);
            pnlDesign.Controls.Add(this.lblFluidCategory);
            pnlDesign.Controls.Add(this.MaximumFlow);
            pnlDesign.Controls.Add(this.FluidTemperatureUnits);
            pnlDesign.Controls.Add(this.MeterMaxFlow);
            pnlDesign.Controls.Add(this.lblFluidZFactor);
            pnlDesign.Controls.Add(this.FluidZFactor);
            pnlDesign.Controls.Add(this.lblFluidDensity);
            pnlDesign.Controls.Add(this.FluidDensity);
            pnlDesign.Controls.Add(this.Fluid);
            pnlDesign.Controls.Add(this.FluidPressureUnits);
            pnlDesign.Controls.Add(this.lblFluidTemperature);
            pnlDesign.Controls.Add(this.lblFluidPressure);
            pnlDesign.Controls.Add(this.FluidTemperature);
            pnlDesign.Controls.Add(this.FluidPressure);
            pnlDesign.Controls.Add(this.btnFluidMixture);
            pnlDesign.Controls.Add(this.lblFluid);
            pnlDesign.Controls.Add(this.pnlPackingAndDelivery);
            pnlDesign.Controls.Add(this.pnlQuotePrivateNotesAndPrice);
            pnlDesign.Controls.Add(this.pnlQuoteInformation);
            pnlDesign.Controls.Add(this.pnlCustomer);
            pnlDesign.Controls.Add(this.pnlResults);
            pnlDesign.Controls.Add(this.pnlAccessories);
            pnlDesign.Controls.Add(this.pnlModelOptions);

            pnlDesign.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlDesign.Location = new System.Drawing.Point(0, 25);
            pnlDesign.Name = "pnlDesign";
            pnlDesign.Size = new System.Drawing.Size(375, 406);
            pnlDesign.TabIndex = 0;
            // 
            // pnlQuantityTag
            // 
            pnlQuantityTag.Controls.Add(gridTagSerial);
            pnlQuantityTag.Controls.Add(this.txtQuantity);
            pnlQuantityTag.Controls.Add(this.lblQuantity);
            pnlQuantityTag.Controls.Add(this.btnQuantity);
            pnlQuantityTag.Location = new System.Drawing.Point(0, 0);
            pnlQuantityTag.Name = "pnlQuantityTag";
            pnlQuantityTag.Size = new System.Drawing.Size(355, 135);
            pnlQuantityTag.TabIndex = 0;
            // 
            // gridTagSerial
            // 
            this.gridTagSerial.AllowUserToAddRows = false;
            this.gridTagSerial.AllowUserToDeleteRows = false;
            this.gridTagSerial.AllowUserToResizeRows = false;
            this.gridTagSerial.AutoGenerateColumns = false;
            this.gridTagSerial.BackgroundColor = System.Drawing.SystemColors.Window;
            gridCellStyleCenter.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            gridCellStyleCenter.BackColor = System.Drawing.SystemColors.Control;
            gridCellStyleCenter.ForeColor = System.Drawing.SystemColors.WindowText;
            gridCellStyleCenter.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            gridCellStyleCenter.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            gridCellStyleCenter.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridTagSerial.ColumnHeadersDefaultCellStyle = gridCellStyleCenter;
            this.gridTagSerial.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridTagSerial.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.itemDataGridViewTextBoxColumn,
            this.tagKeyDataGridViewTextBoxColumn,
            this.serialKeyDataGridViewTextBoxColumn});
            this.gridTagSerial.DataSource = this.fKProbePartNumberItemKeysBindingSource;
            this.gridTagSerial.Location = new System.Drawing.Point(11, 30);
            this.gridTagSerial.MinimumSize = new System.Drawing.Size(327, 0);
            this.gridTagSerial.Name = "gridTagSerial";
            this.gridTagSerial.Size = new System.Drawing.Size(327, 78);
            this.gridTagSerial.StandardTab = true;
            this.gridTagSerial.TabIndex = 451;
            this.gridTagSerial.DataError += new DataGridViewDataErrorEventHandler(gridTagSerial_DataError);
            this.gridTagSerial.Enter += new System.EventHandler(this.Specification_Enter);
            // 
            // itemDataGridViewTextBoxColumn
            // 
            this.itemDataGridViewTextBoxColumn.DataPropertyName = "Item";
            itemCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.itemDataGridViewTextBoxColumn.DefaultCellStyle = itemCellStyle;
            this.itemDataGridViewTextBoxColumn.Frozen = true;
            this.itemDataGridViewTextBoxColumn.HeaderText = "#";
            this.itemDataGridViewTextBoxColumn.Name = "itemDataGridViewTextBoxColumn";
            this.itemDataGridViewTextBoxColumn.ReadOnly = true;
            this.itemDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.itemDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.itemDataGridViewTextBoxColumn.Width = 50;
            // 
            // tagKeyDataGridViewTextBoxColumn
            // 
            this.tagKeyDataGridViewTextBoxColumn.DataPropertyName = "TagKey";
            TagSerialCellStyle.NullValue = " ";
            this.tagKeyDataGridViewTextBoxColumn.DefaultCellStyle = TagSerialCellStyle;
            this.tagKeyDataGridViewTextBoxColumn.HeaderText = "Tag No";
            this.tagKeyDataGridViewTextBoxColumn.Name = "tagKeyDataGridViewTextBoxColumn";
            this.tagKeyDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // serialKeyDataGridViewTextBoxColumn
            // 
            this.serialKeyDataGridViewTextBoxColumn.DataPropertyName = "SerialKey";
            SerialKeyCellStyle.NullValue = " ";
            this.serialKeyDataGridViewTextBoxColumn.DefaultCellStyle = SerialKeyCellStyle;
            this.serialKeyDataGridViewTextBoxColumn.HeaderText = "Serial No";
            this.serialKeyDataGridViewTextBoxColumn.Name = "serialKeyDataGridViewTextBoxColumn";
            this.serialKeyDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // bindingSrc
            // 
            this.bindingSrc.DataMember = "ProbePartNumber";
            this.bindingSrc.DataSource = this.dsUserData;
            this.bindingSrc.Sort = "DisplayIndex";
            this.bindingSrc.AddingNew += new System.ComponentModel.AddingNewEventHandler(this.bindingSrc_AddingNew);
            this.bindingSrc.PositionChanged += new System.EventHandler(this.bindingSrc_PositionChanged);
            // 
            // fKProbePartNumberItemKeysBindingSource
            // 
            this.fKProbePartNumberItemKeysBindingSource.DataMember = "FK_ProbePartNumber_ItemKeys";
            this.fKProbePartNumberItemKeysBindingSource.DataSource = this.bindingSrc;
            // 
            // dsUserData
            // 
            this.dsUserData.DataSetName = "Probe";
            this.dsUserData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // txtQuantity
            // 
            this.txtQuantity.BackColor = System.Drawing.SystemColors.Window;
            this.txtQuantity.Border.Class = "TextBoxBorder";
            this.txtQuantity.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtQuantity.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
            this.txtQuantity.FocusHighlightEnabled = true;
            this.txtQuantity.Location = new System.Drawing.Point(146, 4);
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.Size = new System.Drawing.Size(36, 20);
            this.txtQuantity.TabIndex = 117;
            this.txtQuantity.Tag = INPUTCONTROL;
            this.txtQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQuantity.WatermarkText = "Qty";
            this.txtQuantity.WordWrap = false;
            this.txtQuantity.Enter += new System.EventHandler(this.Model_Enter);
            this.txtQuantity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.InputControl_KeyPress);
            // 
            // lblQuantity
            // 
            this.lblQuantity.Location = new System.Drawing.Point(13, 4);
            this.lblQuantity.Name = "lblQuantity";
            this.lblQuantity.Size = new System.Drawing.Size(101, 20);
            this.lblQuantity.TabIndex = 115;
            this.lblQuantity.Text = "Quantity";
            this.lblQuantity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnQuantity
            // 
            this.btnQuantity.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnQuantity.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnQuantity.Image = ((System.Drawing.Image)(resources.GetObject("btnQuantity.Image")));
            this.btnQuantity.Location = new System.Drawing.Point(120, 4);
            this.btnQuantity.Name = "btnQuantity";
            this.btnQuantity.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.btnQuantity.Size = new System.Drawing.Size(20, 20);
            this.btnQuantity.TabIndex = 116;
            this.btnQuantity.Click += new System.EventHandler(this.btnQuantity_Click);
            // 
            // btnCreateDocument
            // 
            this.btnCreateDocument.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCreateDocument.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnCreateDocument.Image = ((System.Drawing.Image)(resources.GetObject("btnCreateDocument.Image")));
            this.btnCreateDocument.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnCreateDocument.Location = new System.Drawing.Point(106, 3080);
            this.btnCreateDocument.Name = "btnCreateDocument";
            this.btnCreateDocument.Size = new System.Drawing.Size(146, 59);
            this.btnCreateDocument.TabIndex = 200;
            this.btnCreateDocument.Text = "Now create <b><font color=\"#ED1C24\">quote</font></b>, <b><font color=\"#22B14C\">s" +
    "pecification</font></b> or <b><font color=\"#0072BC\">calculation</font></b> sheet";
            this.btnCreateDocument.Click += new System.EventHandler(this.mnuDocuments_Click);
            // 
            // btnFluidViscosity
            // 
            this.btnFluidViscosity.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFluidViscosity.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnFluidViscosity.Image = ((System.Drawing.Image)(resources.GetObject("btnFluidViscosity.Image")));
            this.btnFluidViscosity.Location = new System.Drawing.Point(132, 339);
            this.btnFluidViscosity.Name = "btnFluidViscosity";
            this.btnFluidViscosity.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.btnFluidViscosity.Size = new System.Drawing.Size(20, 20);
            this.btnFluidViscosity.TabIndex = 27;
            this.btnFluidViscosity.Click += new System.EventHandler(this.btnFluidViscosity_Click);
            // 
            // FluidViscosityUnits
            // 
            this.FluidViscosityUnits.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.FluidViscosityUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FluidViscosityUnits.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
            this.FluidViscosityUnits.FormattingEnabled = true;
            this.FluidViscosityUnits.ItemHeight = 14;
            this.FluidViscosityUnits.Location = new System.Drawing.Point(246, 339);
            this.FluidViscosityUnits.Name = "FluidViscosityUnits";
            this.FluidViscosityUnits.Size = new System.Drawing.Size(97, 20);
            this.FluidViscosityUnits.TabIndex = 29;
            this.FluidViscosityUnits.Enter += new System.EventHandler(this.Fluid_Enter);
            this.FluidViscosityUnits.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.InputControl_PreviewKeyDown);
            // 
            // lblFluidViscosity
            // 
            this.lblFluidViscosity.Location = new System.Drawing.Point(8, 339);
            this.lblFluidViscosity.Name = "lblFluidViscosity";
            this.lblFluidViscosity.Size = new System.Drawing.Size(117, 20);
            this.lblFluidViscosity.TabIndex = 26;
            this.lblFluidViscosity.Text = "Operating Viscosity";
            this.lblFluidViscosity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FluidViscosity
            // 
            this.FluidViscosity.BackColor = System.Drawing.SystemColors.Window;
            this.FluidViscosity.Border.Class = "TextBoxBorder";
            this.FluidViscosity.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.FluidViscosity.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
            this.FluidViscosity.FocusHighlightEnabled = true;
            this.FluidViscosity.Location = new System.Drawing.Point(158, 339);
            this.FluidViscosity.Name = "FluidViscosity";
            this.FluidViscosity.Size = new System.Drawing.Size(82, 20);
            this.FluidViscosity.TabIndex = 28;
            this.FluidViscosity.Tag = INPUTCONTROL;
            this.FluidViscosity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.FluidViscosity.WatermarkText = "Viscosity";
            this.FluidViscosity.WordWrap = false;
            this.FluidViscosity.Enter += new System.EventHandler(this.Fluid_Enter);
            this.FluidViscosity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.InputControl_KeyPress);
            // 
            // PipeOutsideMeasurementUnits
            // 
            this.PipeOutsideMeasurementUnits.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.PipeOutsideMeasurementUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PipeOutsideMeasurementUnits.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
            this.PipeOutsideMeasurementUnits.FormattingEnabled = true;
            this.PipeOutsideMeasurementUnits.ItemHeight = 14;
            this.PipeOutsideMeasurementUnits.Location = new System.Drawing.Point(246, 618);
            this.PipeOutsideMeasurementUnits.Name = "PipeOutsideMeasurementUnits";
            this.PipeOutsideMeasurementUnits.Size = new System.Drawing.Size(97, 20);
            this.PipeOutsideMeasurementUnits.TabIndex = 86;
            this.PipeOutsideMeasurementUnits.Enter += new System.EventHandler(this.Dimensions_Enter);
            // 
            // lblPipeOutsideMeasurement
            // 
            this.lblPipeOutsideMeasurement.Location = new System.Drawing.Point(8, 618);
            this.lblPipeOutsideMeasurement.Name = "lblPipeOutsideMeasurement";
            this.lblPipeOutsideMeasurement.Size = new System.Drawing.Size(117, 20);
            this.lblPipeOutsideMeasurement.TabIndex = 84;
            this.lblPipeOutsideMeasurement.Text = "External Diameter";
            this.lblPipeOutsideMeasurement.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PipeOutsideMeasurement
            // 
            this.PipeOutsideMeasurement.BackColor = System.Drawing.SystemColors.Window;
            this.PipeOutsideMeasurement.Border.Class = "TextBoxBorder";
            this.PipeOutsideMeasurement.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.PipeOutsideMeasurement.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
            this.PipeOutsideMeasurement.FocusHighlightEnabled = true;
            this.PipeOutsideMeasurement.Location = new System.Drawing.Point(158, 618);
            this.PipeOutsideMeasurement.Name = "PipeOutsideMeasurement";
            this.PipeOutsideMeasurement.Size = new System.Drawing.Size(82, 20);
            this.PipeOutsideMeasurement.TabIndex = 85;
            this.PipeOutsideMeasurement.Tag = INPUTCONTROL;
            this.PipeOutsideMeasurement.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.PipeOutsideMeasurement.WatermarkText = "Dimension";
            this.PipeOutsideMeasurement.DoubleClick += new System.EventHandler(this.PipeSizes_DoubleClick);
            this.PipeOutsideMeasurement.Enter += new System.EventHandler(this.Dimensions_Enter);
            this.PipeOutsideMeasurement.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.InputControl_KeyPress);
            // 
            // chkUserKFactor
            // 
            this.chkUserKFactor.Location = new System.Drawing.Point(246, 712);
            this.chkUserKFactor.Name = "chkUserKFactor";
            this.chkUserKFactor.Size = new System.Drawing.Size(79, 20);
            this.chkUserKFactor.TabIndex = 113;
            this.chkUserKFactor.Text = "Override";
            this.chkUserKFactor.UseVisualStyleBackColor = true;
            this.chkUserKFactor.Enter += new System.EventHandler(this.Model_Enter);
            // 
            // lblDimensions
            // 
            this.lblDimensions.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDimensions.ForeColor = System.Drawing.Color.DarkOrange;
            this.lblDimensions.Location = new System.Drawing.Point(9, 518);
            this.lblDimensions.Name = "lblDimensions";
            this.lblDimensions.Size = new System.Drawing.Size(210, 20);
            this.lblDimensions.TabIndex = 70;
            this.lblDimensions.Text = "Process Pipe Dimensions";
            this.lblDimensions.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnKFactor
            // 
            this.btnKFactor.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnKFactor.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnKFactor.Image = ((System.Drawing.Image)(resources.GetObject("btnKFactor.Image")));
            this.btnKFactor.Location = new System.Drawing.Point(132, 712);
            this.btnKFactor.Name = "btnKFactor";
            this.btnKFactor.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.btnKFactor.Size = new System.Drawing.Size(20, 20);
            this.btnKFactor.TabIndex = 110;
            this.btnKFactor.Click += new System.EventHandler(this.btnKFactor_Click);
            // 
            // btnPipeDiameterOrHeight
            // 
            this.btnPipeDiameterOrHeight.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPipeDiameterOrHeight.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPipeDiameterOrHeight.Image = ((System.Drawing.Image)(resources.GetObject("btnPipeDiameterOrHeight.Image")));
            this.btnPipeDiameterOrHeight.Location = new System.Drawing.Point(131, 566);
            this.btnPipeDiameterOrHeight.Name = "btnPipeDiameterOrHeight";
            this.btnPipeDiameterOrHeight.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.btnPipeDiameterOrHeight.Size = new System.Drawing.Size(20, 20);
            this.btnPipeDiameterOrHeight.TabIndex = 75;
            this.btnPipeDiameterOrHeight.Click += new System.EventHandler(this.btnPipeDiameterOrHeight_Click);
            // 
            // lblKFactor
            // 
            this.lblKFactor.Location = new System.Drawing.Point(25, 712);
            this.lblKFactor.Name = "lblKFactor";
            this.lblKFactor.Size = new System.Drawing.Size(101, 20);
            this.lblKFactor.TabIndex = 109;
            this.lblKFactor.Text = "K Factor";
            this.lblKFactor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnMeterMaxFlow
            // 
            this.btnMeterMaxFlow.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMeterMaxFlow.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnMeterMaxFlow.Image = ((System.Drawing.Image)(resources.GetObject("btnMeterMaxFlow.Image")));
            this.btnMeterMaxFlow.Location = new System.Drawing.Point(112, 406);
            this.btnMeterMaxFlow.Name = "btnMeterMaxFlow";
            this.btnMeterMaxFlow.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.btnMeterMaxFlow.Size = new System.Drawing.Size(20, 20);
            this.btnMeterMaxFlow.TabIndex = 53;
            this.btnMeterMaxFlow.Click += new System.EventHandler(this.btnMeterMaxFlow_Click);
            // 
            // KFactor
            // 
            this.KFactor.BackColor = System.Drawing.SystemColors.Window;
            this.KFactor.Border.Class = "TextBoxBorder";
            this.KFactor.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.KFactor.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
            this.KFactor.FocusHighlightEnabled = true;
            this.KFactor.Location = new System.Drawing.Point(158, 712);
            this.KFactor.Name = "KFactor";
            this.KFactor.Size = new System.Drawing.Size(82, 20);
            this.KFactor.TabIndex = 112;
            this.KFactor.Tag = INPUTCONTROL;
            this.KFactor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.KFactor.WatermarkText = "K Factor";
            this.KFactor.WordWrap = false;
            this.KFactor.DoubleClick += new System.EventHandler(this.KFactor_DoubleClick);
            this.KFactor.Enter += new System.EventHandler(this.Model_Enter);
            this.KFactor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.InputControl_KeyPress);
            // 
            // radRectangular
            // 
            this.radRectangular.Location = new System.Drawing.Point(158, 541);
            this.radRectangular.Name = "radRectangular";
            this.radRectangular.Size = new System.Drawing.Size(85, 20);
            this.radRectangular.TabIndex = 72;
            this.radRectangular.TabStop = true;
            this.radRectangular.Text = "Rectangular";
            this.radRectangular.UseVisualStyleBackColor = true;
            this.radRectangular.Enter += new System.EventHandler(this.Dimensions_Enter);
            // 
            // chkUserZFactor
            // 
            this.chkUserZFactor.Location = new System.Drawing.Point(246, 313);
            this.chkUserZFactor.Name = "chkUserZFactor";
            this.chkUserZFactor.Size = new System.Drawing.Size(79, 20);
            this.chkUserZFactor.TabIndex = 25;
            this.chkUserZFactor.Text = "Override";
            this.chkUserZFactor.UseVisualStyleBackColor = true;
            // 
            // radCircular
            // 
            this.radCircular.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radCircular.Location = new System.Drawing.Point(39, 541);
            this.radCircular.Name = "radCircular";
            this.radCircular.Size = new System.Drawing.Size(113, 20);
            this.radCircular.TabIndex = 71;
            this.radCircular.TabStop = true;
            this.radCircular.Text = "Circular";
            this.radCircular.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radCircular.UseVisualStyleBackColor = true;
            this.radCircular.CheckedChanged += new System.EventHandler(this.radCircular_CheckedChanged);
            this.radCircular.Enter += new System.EventHandler(this.Dimensions_Enter);
            // 
            // chkLinkUnitsDimensions
            // 
            this.chkLinkUnitsDimensions.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkLinkUnitsDimensions.Location = new System.Drawing.Point(255, 541);
            this.chkLinkUnitsDimensions.Name = "chkLinkUnitsDimensions";
            this.chkLinkUnitsDimensions.Size = new System.Drawing.Size(88, 20);
            this.chkLinkUnitsDimensions.TabIndex = 73;
            this.chkLinkUnitsDimensions.Text = "Link units";
            this.chkLinkUnitsDimensions.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkLinkUnitsDimensions.UseVisualStyleBackColor = true;
            this.chkLinkUnitsDimensions.CheckedChanged += new System.EventHandler(this.chkLinkUnitsDimensions_CheckedChanged);
            this.chkLinkUnitsDimensions.Enter += new System.EventHandler(this.Dimensions_Enter);
            // 
            // lblFlow
            // 
            this.lblFlow.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFlow.ForeColor = System.Drawing.Color.DarkOrange;
            this.lblFlow.Location = new System.Drawing.Point(9, 380);
            this.lblFlow.Name = "lblFlow";
            this.lblFlow.Size = new System.Drawing.Size(117, 20);
            this.lblFlow.TabIndex = 50;
            this.lblFlow.Text = "Flow Rates";
            this.lblFlow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PipeWallThicknessUnits
            // 
            this.PipeWallThicknessUnits.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.PipeWallThicknessUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PipeWallThicknessUnits.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
            this.PipeWallThicknessUnits.FormattingEnabled = true;
            this.PipeWallThicknessUnits.ItemHeight = 14;
            this.PipeWallThicknessUnits.Location = new System.Drawing.Point(246, 644);
            this.PipeWallThicknessUnits.Name = "PipeWallThicknessUnits";
            this.PipeWallThicknessUnits.Size = new System.Drawing.Size(97, 20);
            this.PipeWallThicknessUnits.TabIndex = 89;
            this.PipeWallThicknessUnits.Enter += new System.EventHandler(this.Dimensions_Enter);
            this.PipeWallThicknessUnits.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.InputControl_PreviewKeyDown);
            // 
            // chkLinkUnitsFlow
            // 
            this.chkLinkUnitsFlow.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkLinkUnitsFlow.Location = new System.Drawing.Point(220, 381);
            this.chkLinkUnitsFlow.Name = "chkLinkUnitsFlow";
            this.chkLinkUnitsFlow.Size = new System.Drawing.Size(123, 20);
            this.chkLinkUnitsFlow.TabIndex = 51;
            this.chkLinkUnitsFlow.Text = "Link units";
            this.chkLinkUnitsFlow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkLinkUnitsFlow.UseVisualStyleBackColor = true;
            this.chkLinkUnitsFlow.CheckedChanged += new System.EventHandler(this.chkLinkUnitsFlow_CheckedChanged);
            this.chkLinkUnitsFlow.Enter += new System.EventHandler(this.Flow_Enter);
            // 
            // PipeRectangularWidthUnits
            // 
            this.PipeRectangularWidthUnits.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.PipeRectangularWidthUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PipeRectangularWidthUnits.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
            this.PipeRectangularWidthUnits.FormattingEnabled = true;
            this.PipeRectangularWidthUnits.ItemHeight = 14;
            this.PipeRectangularWidthUnits.Location = new System.Drawing.Point(246, 592);
            this.PipeRectangularWidthUnits.Name = "PipeRectangularWidthUnits";
            this.PipeRectangularWidthUnits.Size = new System.Drawing.Size(97, 20);
            this.PipeRectangularWidthUnits.TabIndex = 83;
            this.PipeRectangularWidthUnits.Enter += new System.EventHandler(this.Dimensions_Enter);
            this.PipeRectangularWidthUnits.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.InputControl_PreviewKeyDown);
            // 
            // picProduct
            // 
            this.picProduct.Location = new System.Drawing.Point(200, 737);
            this.picProduct.MinimumSize = new System.Drawing.Size(143, 0);
            this.picProduct.Name = "picProduct";
            this.picProduct.Size = new System.Drawing.Size(143, 172);
            this.picProduct.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picProduct.TabIndex = 36;
            this.picProduct.TabStop = false;
            // 
            // btnFluidInfo
            // 
            this.btnFluidInfo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFluidInfo.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnFluidInfo.Image = ((System.Drawing.Image)(resources.GetObject("btnFluidInfo.Image")));
            this.btnFluidInfo.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btnFluidInfo.Location = new System.Drawing.Point(323, 184);
            this.btnFluidInfo.Name = "btnFluidInfo";
            this.btnFluidInfo.Size = new System.Drawing.Size(20, 20);
            this.btnFluidInfo.TabIndex = 6;
            this.btnFluidInfo.Tooltip = "Extra information about selected fluid";
            this.btnFluidInfo.Click += new System.EventHandler(this.btnFluidInfo_Click);
            // 
            // lblPipeWallThickness
            // 
            this.lblPipeWallThickness.Location = new System.Drawing.Point(9, 644);
            this.lblPipeWallThickness.Name = "lblPipeWallThickness";
            this.lblPipeWallThickness.Size = new System.Drawing.Size(117, 20);
            this.lblPipeWallThickness.TabIndex = 87;
            this.lblPipeWallThickness.Text = "Wall Thickness";
            this.lblPipeWallThickness.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MinimumFlowUnits
            // 
            this.MinimumFlowUnits.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.MinimumFlowUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MinimumFlowUnits.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
            this.MinimumFlowUnits.FormattingEnabled = true;
            this.MinimumFlowUnits.ItemHeight = 14;
            this.MinimumFlowUnits.Location = new System.Drawing.Point(242, 484);
            this.MinimumFlowUnits.Name = "MinimumFlowUnits";
            this.MinimumFlowUnits.Size = new System.Drawing.Size(101, 20);
            this.MinimumFlowUnits.TabIndex = 64;
            this.MinimumFlowUnits.Enter += new System.EventHandler(this.Flow_Enter);
            this.MinimumFlowUnits.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.InputControl_PreviewKeyDown);
            // 
            // PipeWallThickness
            // 
            this.PipeWallThickness.BackColor = System.Drawing.SystemColors.Window;
            this.PipeWallThickness.Border.Class = "TextBoxBorder";
            this.PipeWallThickness.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.PipeWallThickness.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
            this.PipeWallThickness.FocusHighlightEnabled = true;
            this.PipeWallThickness.Location = new System.Drawing.Point(158, 644);
            this.PipeWallThickness.Name = "PipeWallThickness";
            this.PipeWallThickness.Size = new System.Drawing.Size(82, 20);
            this.PipeWallThickness.TabIndex = 88;
            this.PipeWallThickness.Tag = INPUTCONTROL;
            this.PipeWallThickness.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.PipeWallThickness.WatermarkText = "Dimension";
            this.PipeWallThickness.DoubleClick += new System.EventHandler(this.PipeSizes_DoubleClick);
            this.PipeWallThickness.Enter += new System.EventHandler(this.Dimensions_Enter);
            this.PipeWallThickness.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.InputControl_KeyPress);
            // 
            // ModelNo
            // 
            this.ModelNo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.ModelNo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.ModelNo.BackgroundStyle.Class = "TextBoxBorder";
            this.ModelNo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ModelNo.ButtonDropDown.Visible = true;
            this.ModelNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.ModelNo.CheckedImage = global::FlowSizeTool.Properties.Resources.Checked;
            this.ModelNo.DataSource = null;
            this.ModelNo.DisplayMembers = null;
            this.ModelNo.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
            this.ModelNo.GroupingMembers = null;
            this.ModelNo.IncrementalSearchModeTimeout = 2500L;
            this.ModelNo.Location = new System.Drawing.Point(116, 686);
            this.ModelNo.MinimumSize = new System.Drawing.Size(227, 0);
            this.ModelNo.MultipleSelectedValues = ((System.Collections.Generic.List<object>)(resources.GetObject("ModelNo.MultipleSelectedValues")));
            this.ModelNo.MultipleSelection = false;
            this.ModelNo.Name = "ModelNo";
            this.ModelNo.RecheckValidityWhenSelectionChanges = false;
            this.ModelNo.SelectedValue = null;
            this.ModelNo.ShowGroupLabels = true;
            this.ModelNo.Size = new System.Drawing.Size(227, 20);
            this.ModelNo.TabIndex = 101;
            this.ModelNo.Tag = INPUTCONTROL;
            this.ModelNo.Text = "";
            this.ModelNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ModelNo.UncheckedImage = ((System.Drawing.Image)(resources.GetObject("ModelNo.UncheckedImage")));
            this.ModelNo.ValueMember = null;
            this.ModelNo.WatermarkText = "Select Model";
            this.ModelNo.Enter += new System.EventHandler(this.Model_Enter);
            this.ModelNo.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.InputControl_PreviewKeyDown);
            // 
            // btnFluidZFactor
            // 
            this.btnFluidZFactor.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFluidZFactor.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnFluidZFactor.Image = ((System.Drawing.Image)(resources.GetObject("btnFluidZFactor.Image")));
            this.btnFluidZFactor.Location = new System.Drawing.Point(132, 313);
            this.btnFluidZFactor.Name = "btnFluidZFactor";
            this.btnFluidZFactor.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.btnFluidZFactor.Size = new System.Drawing.Size(20, 20);
            this.btnFluidZFactor.TabIndex = 23;
            this.btnFluidZFactor.Click += new System.EventHandler(this.btnFluidZFactor_Click);
            // 
            // lblModelNo
            // 
            this.lblModelNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModelNo.ForeColor = System.Drawing.Color.DarkOrange;
            this.lblModelNo.Location = new System.Drawing.Point(6, 685);
            this.lblModelNo.Name = "lblModelNo";
            this.lblModelNo.Size = new System.Drawing.Size(101, 20);
            this.lblModelNo.TabIndex = 100;
            this.lblModelNo.Text = "Model No";
            this.lblModelNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // NormalFlowUnits
            // 
            this.NormalFlowUnits.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.NormalFlowUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.NormalFlowUnits.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
            this.NormalFlowUnits.FormattingEnabled = true;
            this.NormalFlowUnits.ItemHeight = 14;
            this.NormalFlowUnits.Location = new System.Drawing.Point(242, 458);
            this.NormalFlowUnits.Name = "NormalFlowUnits";
            this.NormalFlowUnits.Size = new System.Drawing.Size(101, 20);
            this.NormalFlowUnits.TabIndex = 61;
            this.NormalFlowUnits.Enter += new System.EventHandler(this.Flow_Enter);
            this.NormalFlowUnits.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.InputControl_PreviewKeyDown);
            // 
            // PipeDiameterOrHeightUnits
            // 
            this.PipeDiameterOrHeightUnits.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.PipeDiameterOrHeightUnits.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.PipeDiameterOrHeightUnits.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.PipeDiameterOrHeightUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PipeDiameterOrHeightUnits.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
            this.PipeDiameterOrHeightUnits.FormattingEnabled = true;
            this.PipeDiameterOrHeightUnits.ItemHeight = 14;
            this.PipeDiameterOrHeightUnits.Location = new System.Drawing.Point(246, 566);
            this.PipeDiameterOrHeightUnits.Name = "PipeDiameterOrHeightUnits";
            this.PipeDiameterOrHeightUnits.Size = new System.Drawing.Size(97, 20);
            this.PipeDiameterOrHeightUnits.TabIndex = 77;
            this.PipeDiameterOrHeightUnits.Enter += new System.EventHandler(this.Dimensions_Enter);
            this.PipeDiameterOrHeightUnits.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.InputControl_PreviewKeyDown);
            // 
            // btnFluidDensity
            // 
            this.btnFluidDensity.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFluidDensity.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnFluidDensity.Image = ((System.Drawing.Image)(resources.GetObject("btnFluidDensity.Image")));
            this.btnFluidDensity.Location = new System.Drawing.Point(132, 287);
            this.btnFluidDensity.Name = "btnFluidDensity";
            this.btnFluidDensity.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.btnFluidDensity.Size = new System.Drawing.Size(20, 20);
            this.btnFluidDensity.TabIndex = 19;
            this.btnFluidDensity.Click += new System.EventHandler(this.btnFluidDensity_Click);
            // 
            // lblPipeRectangularWidth
            // 
            this.lblPipeRectangularWidth.Location = new System.Drawing.Point(8, 592);
            this.lblPipeRectangularWidth.Name = "lblPipeRectangularWidth";
            this.lblPipeRectangularWidth.Size = new System.Drawing.Size(117, 20);
            this.lblPipeRectangularWidth.TabIndex = 81;
            this.lblPipeRectangularWidth.Text = "Internal Width";
            this.lblPipeRectangularWidth.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MaximumFlowUnits
            // 
            this.MaximumFlowUnits.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.MaximumFlowUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MaximumFlowUnits.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
            this.MaximumFlowUnits.FormattingEnabled = true;
            this.MaximumFlowUnits.ItemHeight = 14;
            this.MaximumFlowUnits.Location = new System.Drawing.Point(242, 432);
            this.MaximumFlowUnits.Name = "MaximumFlowUnits";
            this.MaximumFlowUnits.Size = new System.Drawing.Size(101, 20);
            this.MaximumFlowUnits.TabIndex = 58;
            this.MaximumFlowUnits.Enter += new System.EventHandler(this.Flow_Enter);
            this.MaximumFlowUnits.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.InputControl_PreviewKeyDown);
            // 
            // lblPipeDiameterOrHeight
            // 
            this.lblPipeDiameterOrHeight.Location = new System.Drawing.Point(8, 566);
            this.lblPipeDiameterOrHeight.Name = "lblPipeDiameterOrHeight";
            this.lblPipeDiameterOrHeight.Size = new System.Drawing.Size(117, 20);
            this.lblPipeDiameterOrHeight.TabIndex = 74;
            this.lblPipeDiameterOrHeight.Text = "Internal Diameter";
            this.lblPipeDiameterOrHeight.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnFluidTemperature
            // 
            this.btnFluidTemperature.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFluidTemperature.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnFluidTemperature.Image = ((System.Drawing.Image)(resources.GetObject("btnFluidTemperature.Image")));
            this.btnFluidTemperature.Location = new System.Drawing.Point(132, 261);
            this.btnFluidTemperature.Name = "btnFluidTemperature";
            this.btnFluidTemperature.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.btnFluidTemperature.Size = new System.Drawing.Size(20, 20);
            this.btnFluidTemperature.TabIndex = 15;
            this.btnFluidTemperature.Click += new System.EventHandler(this.btnFluidTemperature_Click);
            // 
            // PipeRectangularWidth
            // 
            this.PipeRectangularWidth.BackColor = System.Drawing.SystemColors.Window;
            this.PipeRectangularWidth.Border.Class = "TextBoxBorder";
            this.PipeRectangularWidth.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.PipeRectangularWidth.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
            this.PipeRectangularWidth.FocusHighlightEnabled = true;
            this.PipeRectangularWidth.Location = new System.Drawing.Point(158, 592);
            this.PipeRectangularWidth.Name = "PipeRectangularWidth";
            this.PipeRectangularWidth.Size = new System.Drawing.Size(82, 20);
            this.PipeRectangularWidth.TabIndex = 82;
            this.PipeRectangularWidth.Tag = INPUTCONTROL;
            this.PipeRectangularWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.PipeRectangularWidth.WatermarkText = "Dimension";
            this.PipeRectangularWidth.Enter += new System.EventHandler(this.Dimensions_Enter);
            this.PipeRectangularWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.InputControl_KeyPress);
            // 
            // lblMinimumFlow
            // 
            this.lblMinimumFlow.Location = new System.Drawing.Point(16, 484);
            this.lblMinimumFlow.Name = "lblMinimumFlow";
            this.lblMinimumFlow.Size = new System.Drawing.Size(91, 20);
            this.lblMinimumFlow.TabIndex = 62;
            this.lblMinimumFlow.Text = "Minimum";
            this.lblMinimumFlow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PipeDiameterOrHeight
            // 
            this.PipeDiameterOrHeight.BackColor = System.Drawing.SystemColors.Window;
            this.PipeDiameterOrHeight.Border.Class = "TextBoxBorder";
            this.PipeDiameterOrHeight.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.PipeDiameterOrHeight.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
            this.PipeDiameterOrHeight.FocusHighlightEnabled = true;
            this.PipeDiameterOrHeight.Location = new System.Drawing.Point(158, 566);
            this.PipeDiameterOrHeight.Name = "PipeDiameterOrHeight";
            this.PipeDiameterOrHeight.Size = new System.Drawing.Size(82, 20);
            this.PipeDiameterOrHeight.TabIndex = 76;
            this.PipeDiameterOrHeight.Tag = INPUTCONTROL;
            this.PipeDiameterOrHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.PipeDiameterOrHeight.WatermarkText = "Dimension";
            this.PipeDiameterOrHeight.WordWrap = false;
            this.PipeDiameterOrHeight.DoubleClick += new System.EventHandler(this.PipeSizes_DoubleClick);
            this.PipeDiameterOrHeight.Enter += new System.EventHandler(this.Dimensions_Enter);
            this.PipeDiameterOrHeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.InputControl_KeyPress);
            // 
            // btnFluidPressure
            // 
            this.btnFluidPressure.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFluidPressure.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnFluidPressure.Image = ((System.Drawing.Image)(resources.GetObject("btnFluidPressure.Image")));
            this.btnFluidPressure.Location = new System.Drawing.Point(132, 235);
            this.btnFluidPressure.Name = "btnFluidPressure";
            this.btnFluidPressure.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.btnFluidPressure.Size = new System.Drawing.Size(20, 20);
            this.btnFluidPressure.TabIndex = 11;
            this.btnFluidPressure.Click += new System.EventHandler(this.btnFluidPressure_Click);
            // 
            // MinimumFlow
            // 
            this.MinimumFlow.BackColor = System.Drawing.SystemColors.Window;
            this.MinimumFlow.Border.Class = "TextBoxBorder";
            this.MinimumFlow.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MinimumFlow.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
            this.MinimumFlow.FocusHighlightEnabled = true;
            this.MinimumFlow.Location = new System.Drawing.Point(139, 484);
            this.MinimumFlow.Name = "MinimumFlow";
            this.MinimumFlow.Size = new System.Drawing.Size(97, 20);
            this.MinimumFlow.TabIndex = 63;
            this.MinimumFlow.Tag = INPUTCONTROL;
            this.MinimumFlow.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.MinimumFlow.WatermarkText = "Enter Flow";
            this.MinimumFlow.Enter += new System.EventHandler(this.Flow_Enter);
            this.MinimumFlow.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.InputControl_KeyPress);
            // 
            // btnFluidCategory
            // 
            this.btnFluidCategory.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFluidCategory.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnFluidCategory.Image = ((System.Drawing.Image)(resources.GetObject("btnFluidCategory.Image")));
            this.btnFluidCategory.Location = new System.Drawing.Point(90, 184);
            this.btnFluidCategory.Name = "btnFluidCategory";
            this.btnFluidCategory.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.btnFluidCategory.Size = new System.Drawing.Size(20, 20);
            this.btnFluidCategory.TabIndex = 4;
            this.btnFluidCategory.Click += new System.EventHandler(this.btnFluidCategory_Click);
            // 
            // lblNormalFlow
            // 
            this.lblNormalFlow.Location = new System.Drawing.Point(16, 458);
            this.lblNormalFlow.Name = "lblNormalFlow";
            this.lblNormalFlow.Size = new System.Drawing.Size(91, 20);
            this.lblNormalFlow.TabIndex = 59;
            this.lblNormalFlow.Text = "Normal";
            this.lblNormalFlow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnFluid
            // 
            this.btnFluid.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFluid.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnFluid.Image = ((System.Drawing.Image)(resources.GetObject("btnFluid.Image")));
            this.btnFluid.Location = new System.Drawing.Point(90, 157);
            this.btnFluid.Name = "btnFluid";
            this.btnFluid.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.btnFluid.Size = new System.Drawing.Size(20, 20);
            this.btnFluid.TabIndex = 1;
            this.btnFluid.Click += new System.EventHandler(this.btnFluid_Click);
            // 
            // NormalFlow
            // 
            this.NormalFlow.BackColor = System.Drawing.SystemColors.Window;
            this.NormalFlow.Border.Class = "TextBoxBorder";
            this.NormalFlow.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.NormalFlow.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
            this.NormalFlow.FocusHighlightEnabled = true;
            this.NormalFlow.Location = new System.Drawing.Point(139, 458);
            this.NormalFlow.Name = "NormalFlow";
            this.NormalFlow.Size = new System.Drawing.Size(97, 20);
            this.NormalFlow.TabIndex = 60;
            this.NormalFlow.Tag = INPUTCONTROL;
            this.NormalFlow.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.NormalFlow.WatermarkText = "Enter Flow";
            this.NormalFlow.Enter += new System.EventHandler(this.Flow_Enter);
            this.NormalFlow.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.InputControl_KeyPress);
            // 
            // FluidUser
            // 
            this.FluidUser.BackColor = System.Drawing.SystemColors.Window;
            this.FluidUser.Border.Class = "TextBoxBorder";
            this.FluidUser.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.FluidUser.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
            this.FluidUser.FocusHighlightEnabled = true;
            this.FluidUser.Location = new System.Drawing.Point(116, 210);
            this.FluidUser.MinimumSize = new System.Drawing.Size(227, 0);
            this.FluidUser.Name = "FluidUser";
            this.FluidUser.Size = new System.Drawing.Size(227, 20);
            this.FluidUser.TabIndex = 7;
            this.FluidUser.Tag = INPUTCONTROL;
            this.FluidUser.WatermarkText = "Enter Fluid Name";
            this.FluidUser.TextChanged += new System.EventHandler(this.FluidUser_TextChanged);
            this.FluidUser.Enter += new System.EventHandler(this.Fluid_Enter);
            this.FluidUser.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.InputControl_KeyPress);
            // 
            // MeterMaxFlowUnits
            // 
            this.MeterMaxFlowUnits.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.MeterMaxFlowUnits.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.MeterMaxFlowUnits.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.MeterMaxFlowUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MeterMaxFlowUnits.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
            this.MeterMaxFlowUnits.FormattingEnabled = true;
            this.MeterMaxFlowUnits.ItemHeight = 14;
            this.MeterMaxFlowUnits.Location = new System.Drawing.Point(242, 406);
            this.MeterMaxFlowUnits.Name = "MeterMaxFlowUnits";
            this.MeterMaxFlowUnits.Size = new System.Drawing.Size(101, 20);
            this.MeterMaxFlowUnits.TabIndex = 55;
            this.MeterMaxFlowUnits.Enter += new System.EventHandler(this.Flow_Enter);
            this.MeterMaxFlowUnits.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.InputControl_PreviewKeyDown);
            // 
            // FluidCategory
            // 
            this.FluidCategory.BackColor = System.Drawing.SystemColors.Window;
            this.FluidCategory.Border.BorderColor = System.Drawing.Color.Transparent;
            this.FluidCategory.Border.Class = "TextBoxBorder";
            this.FluidCategory.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.FluidCategory.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
            this.FluidCategory.FocusHighlightEnabled = true;
            this.FluidCategory.Location = new System.Drawing.Point(116, 184);
            this.FluidCategory.Name = "FluidCategory";
            this.FluidCategory.ReadOnly = true;
            this.FluidCategory.Size = new System.Drawing.Size(201, 20);
            this.FluidCategory.TabIndex = 5;
            this.FluidCategory.Enter += new System.EventHandler(this.Fluid_Enter);
            this.FluidCategory.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.InputControl_PreviewKeyDown);
            // 
            // lblMaximumFlow
            // 
            this.lblMaximumFlow.Location = new System.Drawing.Point(16, 432);
            this.lblMaximumFlow.Name = "lblMaximumFlow";
            this.lblMaximumFlow.Size = new System.Drawing.Size(91, 20);
            this.lblMaximumFlow.TabIndex = 56;
            this.lblMaximumFlow.Text = "Maximum";
            this.lblMaximumFlow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FluidDensityUnits
            // 
            this.FluidDensityUnits.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.FluidDensityUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FluidDensityUnits.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
            this.FluidDensityUnits.FormattingEnabled = true;
            this.FluidDensityUnits.ItemHeight = 14;
            this.FluidDensityUnits.Location = new System.Drawing.Point(246, 287);
            this.FluidDensityUnits.Name = "FluidDensityUnits";
            this.FluidDensityUnits.Size = new System.Drawing.Size(97, 20);
            this.FluidDensityUnits.TabIndex = 21;
            this.FluidDensityUnits.Enter += new System.EventHandler(this.Fluid_Enter);
            this.FluidDensityUnits.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.InputControl_PreviewKeyDown);
            // 
            // lblMeterMaxFlow
            // 
            this.lblMeterMaxFlow.Location = new System.Drawing.Point(16, 406);
            this.lblMeterMaxFlow.Name = "lblMeterMaxFlow";
            this.lblMeterMaxFlow.Size = new System.Drawing.Size(91, 20);
            this.lblMeterMaxFlow.TabIndex = 52;
            this.lblMeterMaxFlow.Text = "Meter Max.";
        }
    }
}
