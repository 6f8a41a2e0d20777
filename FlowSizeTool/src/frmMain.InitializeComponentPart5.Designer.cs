using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

namespace FlowSizeTool
{
    public partial class frmMain : DevComponents.DotNetBar.Office2007RibbonForm
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();

            // 
            // Model_PipeMaterial
            // 
            this.Model_PipeMaterial.MinimumSize = new System.Drawing.Size(199, 0);
            this.Model_PipeMaterial.MultipleSelectedValues = ((System.Collections.Generic.List<object>)(resources.GetObject("Model_PipeMaterial.MultipleSelectedValues")));
            this.Model_PipeMaterial.MultipleSelection = false;
            this.Model_PipeMaterial.Name = "Model_PipeMaterial";
            this.Model_PipeMaterial.RecheckValidityWhenSelectionChanges = false;
            this.Model_PipeMaterial.SelectedValue = null;
            this.Model_PipeMaterial.ShowGroupLabels = false;
            this.Model_PipeMaterial.Size = new System.Drawing.Size(199, 20);
            this.Model_PipeMaterial.TabIndex = 137;
            this.Model_PipeMaterial.Tag = INPUTCONTROL;
            this.Model_PipeMaterial.Text = "";
            this.Model_PipeMaterial.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.Model_PipeMaterial.UncheckedImage = ((System.Drawing.Image)(resources.GetObject("Model_PipeMaterial.UncheckedImage")));
            this.Model_PipeMaterial.ValueMember = null;
            this.Model_PipeMaterial.WatermarkText = "Select Pipe Fittings Material";
            this.Model_PipeMaterial.Enter += new System.EventHandler(this.Mandatory_Enter);
            this.Model_PipeMaterial.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.InputControl_PreviewKeyDown);
            // 
            // lblModelSpecificDimensions
            // 
            this.lblModelSpecificDimensions.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModelSpecificDimensions.ForeColor = System.Drawing.Color.DarkOrange;
            this.lblModelSpecificDimensions.Location = new System.Drawing.Point(7, 235);
            this.lblModelSpecificDimensions.Name = "lblModelSpecificDimensions";
            this.lblModelSpecificDimensions.Size = new System.Drawing.Size(142, 20);
            this.lblModelSpecificDimensions.TabIndex = 160;
            this.lblModelSpecificDimensions.Text = "Mounting Details";
            this.lblModelSpecificDimensions.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMandatoryItems
            // 
            this.lblMandatoryItems.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMandatoryItems.ForeColor = System.Drawing.Color.DarkOrange;
            this.lblMandatoryItems.Location = new System.Drawing.Point(8, 1);
            this.lblMandatoryItems.Name = "lblMandatoryItems";
            this.lblMandatoryItems.Size = new System.Drawing.Size(131, 20);
            this.lblMandatoryItems.TabIndex = 125;
            this.lblMandatoryItems.Text = "Model Options";
            this.lblMandatoryItems.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDPConnection
            // 
            this.lblDPConnection.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDPConnection.Location = new System.Drawing.Point(10, 149);
            this.lblDPConnection.Name = "lblDPConnection";
            this.lblDPConnection.Size = new System.Drawing.Size(99, 20);
            this.lblDPConnection.TabIndex = 140;
            this.lblDPConnection.Text = "DP Output Conn";
            this.lblDPConnection.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Model_DPConnection
            // 
            this.Model_DPConnection.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.Model_DPConnection.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            // 
            // 
            // 
            this.Model_DPConnection.BackgroundStyle.Class = "TextBoxBorder";
            this.Model_DPConnection.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.Model_DPConnection.ButtonDropDown.Visible = true;
            this.Model_DPConnection.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.Model_DPConnection.CheckedImage = global::FlowSizeTool.Properties.Resources.Checked;
            this.Model_DPConnection.DataSource = null;
            this.Model_DPConnection.DisplayMembers = null;
            this.Model_DPConnection.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
            this.Model_DPConnection.GroupingMembers = null;
            this.Model_DPConnection.IncrementalSearchModeTimeout = ((long)(2500));
            this.Model_DPConnection.Location = new System.Drawing.Point(143, 149);
            this.Model_DPConnection.MinimumSize = new System.Drawing.Size(199, 0);
            this.Model_DPConnection.MultipleSelectedValues = ((System.Collections.Generic.List<object>)(resources.GetObject("Model_DPConnection.MultipleSelectedValues")));
            this.Model_DPConnection.MultipleSelection = false;
            this.Model_DPConnection.Name = "Model_DPConnection";
            this.Model_DPConnection.RecheckValidityWhenSelectionChanges = false;
            this.Model_DPConnection.SelectedValue = null;
            this.Model_DPConnection.ShowGroupLabels = true;
            this.Model_DPConnection.Size = new System.Drawing.Size(199, 20);
            this.Model_DPConnection.TabIndex = 142;
            this.Model_DPConnection.Tag = INPUTCONTROL;
            this.Model_DPConnection.Text = "";
            this.Model_DPConnection.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.Model_DPConnection.UncheckedImage = ((System.Drawing.Image)(resources.GetObject("Model_DPConnection.UncheckedImage")));
            this.Model_DPConnection.ValueMember = null;
            this.Model_DPConnection.WatermarkText = "Select DP Output Connection";
            this.Model_DPConnection.Enter += new System.EventHandler(this.Mandatory_Enter);
            this.Model_DPConnection.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.InputControl_PreviewKeyDown);
            // 
            // btnProbeMtl
            // 
            this.btnProbeMtl.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnProbeMtl.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnProbeMtl.Image = ((System.Drawing.Image)(resources.GetObject("btnProbeMtl.Image")));
            this.btnProbeMtl.Location = new System.Drawing.Point(115, 29);
            this.btnProbeMtl.Name = "btnProbeMtl";
            this.btnProbeMtl.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.btnProbeMtl.Size = new System.Drawing.Size(20, 20);
            this.btnProbeMtl.TabIndex = 128;
            this.btnProbeMtl.Click += new System.EventHandler(this.btnProbeMtl_Click);
            // 
            // PipeLVUnits
            // 
            this.PipeLVUnits.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.PipeLVUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PipeLVUnits.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
            this.PipeLVUnits.FormattingEnabled = true;
            this.PipeLVUnits.ItemHeight = 14;
            this.PipeLVUnits.Location = new System.Drawing.Point(245, 307);
            this.PipeLVUnits.Name = "PipeLVUnits";
            this.PipeLVUnits.Size = new System.Drawing.Size(97, 20);
            this.PipeLVUnits.TabIndex = 172;
            this.PipeLVUnits.Enter += new System.EventHandler(this.Mandatory_Enter);
            this.PipeLVUnits.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.InputControl_PreviewKeyDown);
            // 
            // btnIsoValve
            // 
            this.btnIsoValve.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnIsoValve.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnIsoValve.Image = ((System.Drawing.Image)(resources.GetObject("btnIsoValve.Image")));
            this.btnIsoValve.Location = new System.Drawing.Point(115, 69);
            this.btnIsoValve.Name = "btnIsoValve";
            this.btnIsoValve.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.btnIsoValve.Size = new System.Drawing.Size(20, 20);
            this.btnIsoValve.TabIndex = 131;
            this.btnIsoValve.Click += new System.EventHandler(this.btnIsoValve_Click);
            // 
            // PipeSO
            // 
            // 
            // 
            // 
            this.PipeSO.Border.Class = "TextBoxBorder";
            this.PipeSO.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.PipeSO.BackColor = System.Drawing.SystemColors.Window;
            this.PipeSO.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
            this.PipeSO.FocusHighlightEnabled = true;
            this.PipeSO.Location = new System.Drawing.Point(157, 264);
            this.PipeSO.Name = "PipeSO";
            this.PipeSO.Size = new System.Drawing.Size(82, 20);
            this.PipeSO.TabIndex = 163;
            this.PipeSO.Tag = INPUTCONTROL;
            this.PipeSO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.PipeSO.WatermarkText = "Dimension";
            this.PipeSO.Enter += new System.EventHandler(this.Mandatory_Enter);
            this.PipeSO.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.InputControl_KeyPress);
            // 
            // btnModelSpecificDimensions
            // 
            this.btnModelSpecificDimensions.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnModelSpecificDimensions.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnModelSpecificDimensions.Image = ((System.Drawing.Image)(resources.GetObject("btnModelSpecificDimensions.Image")));
            this.btnModelSpecificDimensions.Location = new System.Drawing.Point(130, 264);
            this.btnModelSpecificDimensions.Name = "btnModelSpecificDimensions";
            this.btnModelSpecificDimensions.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.btnModelSpecificDimensions.Size = new System.Drawing.Size(20, 20);
            this.btnModelSpecificDimensions.TabIndex = 162;
            this.btnModelSpecificDimensions.Click += new System.EventHandler(this.btnModelSpecificDimensions_Click);
            // 
            // btnPipeFittingsMtl
            // 
            this.btnPipeFittingsMtl.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPipeFittingsMtl.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPipeFittingsMtl.Image = ((System.Drawing.Image)(resources.GetObject("btnPipeFittingsMtl.Image")));
            this.btnPipeFittingsMtl.Location = new System.Drawing.Point(115, 109);
            this.btnPipeFittingsMtl.Name = "btnPipeFittingsMtl";
            this.btnPipeFittingsMtl.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.btnPipeFittingsMtl.Size = new System.Drawing.Size(20, 20);
            this.btnPipeFittingsMtl.TabIndex = 136;
            this.btnPipeFittingsMtl.Click += new System.EventHandler(this.btnPipeFittingsMtl_Click);
            // 
            // lblPipeSO
            // 
            this.lblPipeSO.Location = new System.Drawing.Point(8, 264);
            this.lblPipeSO.Name = "lblPipeSO";
            this.lblPipeSO.Size = new System.Drawing.Size(117, 20);
            this.lblPipeSO.TabIndex = 161;
            this.lblPipeSO.Text = "Flange Stand-off (SO)";
            this.lblPipeSO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnDPConnection
            // 
            this.btnDPConnection.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDPConnection.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDPConnection.Image = ((System.Drawing.Image)(resources.GetObject("btnDPConnection.Image")));
            this.btnDPConnection.Location = new System.Drawing.Point(115, 149);
            this.btnDPConnection.Name = "btnDPConnection";
            this.btnDPConnection.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.btnDPConnection.Size = new System.Drawing.Size(20, 20);
            this.btnDPConnection.TabIndex = 141;
            this.btnDPConnection.Click += new System.EventHandler(this.btnDPConnection_Click);
            // 
            // lblFlange
            // 
            this.lblFlange.Location = new System.Drawing.Point(10, 189);
            this.lblFlange.Name = "lblFlange";
            this.lblFlange.Size = new System.Drawing.Size(99, 20);
            this.lblFlange.TabIndex = 145;
            this.lblFlange.Text = "Flange Fitting";
            this.lblFlange.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Model_Flange
            // 
            this.Model_Flange.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.Model_Flange.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            // 
            // 
            // 
            this.Model_Flange.BackgroundStyle.Class = "TextBoxBorder";
            this.Model_Flange.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.Model_Flange.ButtonDropDown.Visible = true;
            this.Model_Flange.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.Model_Flange.DropDownControl = this.pnlFlange;
            this.Model_Flange.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
            this.Model_Flange.Location = new System.Drawing.Point(143, 189);
            this.Model_Flange.MinimumSize = new System.Drawing.Size(199, 0);
            this.Model_Flange.Name = "Model_Flange";
            this.Model_Flange.Size = new System.Drawing.Size(199, 20);
            this.Model_Flange.TabIndex = 147;
            this.Model_Flange.Tag = INPUTCONTROL;
            this.Model_Flange.Text = "";
            this.Model_Flange.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.Model_Flange.WatermarkText = "Enter/Select Flange Fitting";
            this.Model_Flange.PopupClose += new System.EventHandler(this.Model_Flange_PopupClose);
            this.Model_Flange.PopupShowing += new System.EventHandler(this.Model_Flange_PopupShowing);
            this.Model_Flange.TextChanged += new System.EventHandler(this.Model_Flange_TextChanged);
            this.Model_Flange.Enter += new System.EventHandler(this.Mandatory_Enter);
            this.Model_Flange.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.InputControl_PreviewKeyDown);
            // 
            // pnlFlange
            // 
            this.pnlFlange.BackColor = System.Drawing.Color.White;
            this.pnlFlange.Controls.Add(this.lblFlangeFace);
            this.pnlFlange.Controls.Add(this.lblFlangePress);
            this.pnlFlange.Controls.Add(this.lstFlangeFace);
            this.pnlFlange.Controls.Add(this.lstFlangePressure);
            this.pnlFlange.Controls.Add(this.lstFlangeDiameter);
            this.pnlFlange.Controls.Add(this.lblFlangeDia);
            this.pnlFlange.Controls.Add(this.radFlangeDIN);
            this.pnlFlange.Controls.Add(this.radFlangeANSI);
            this.pnlFlange.Location = new System.Drawing.Point(51, 209);
            this.pnlFlange.Name = "pnlFlange";
            this.pnlFlange.Size = new System.Drawing.Size(291, 162);
            this.pnlFlange.TabIndex = 148;
            this.pnlFlange.Visible = false;
            this.pnlFlange.VisibleChanged += new System.EventHandler(this.pnlFlange_VisibleChanged);
            this.pnlFlange.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.pnlFlange_PreviewKeyDown);
            // 
            // lblFlangeFace
            // 
            this.lblFlangeFace.Location = new System.Drawing.Point(221, 6);
            this.lblFlangeFace.Name = "lblFlangeFace";
            this.lblFlangeFace.Size = new System.Drawing.Size(53, 17);
            this.lblFlangeFace.TabIndex = 6;
            this.lblFlangeFace.Text = "Face";
            this.lblFlangeFace.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFlangePress
            // 
            this.lblFlangePress.Location = new System.Drawing.Point(143, 6);
            this.lblFlangePress.Name = "lblFlangePress";
            this.lblFlangePress.Size = new System.Drawing.Size(72, 17);
            this.lblFlangePress.TabIndex = 4;
            this.lblFlangePress.Text = "Pressure";
            this.lblFlangePress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lstFlangeFace
            // 
            this.lstFlangeFace.Location = new System.Drawing.Point(221, 26);
            this.lstFlangeFace.Name = "lstFlangeFace";
            this.lstFlangeFace.Size = new System.Drawing.Size(53, 69);
            this.lstFlangeFace.TabIndex = 7;
            this.lstFlangeFace.SelectedIndexChanged += new System.EventHandler(this.lstFlangeRating_SelectedIndexChanged);
            this.lstFlangeFace.KeyDown += new System.Windows.Forms.KeyEventHandler(this.pnlFlange_KeyDown);
            this.lstFlangeFace.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.pnlFlange_PreviewKeyDown);
            // 
            // lstFlangePressure
            // 
            this.lstFlangePressure.Location = new System.Drawing.Point(143, 26);
            this.lstFlangePressure.Name = "lstFlangePressure";
            this.lstFlangePressure.Size = new System.Drawing.Size(72, 121);
            this.lstFlangePressure.TabIndex = 5;
            this.lstFlangePressure.SelectedIndexChanged += new System.EventHandler(this.lstFlangePressure_SelectedIndexChanged);
            this.lstFlangePressure.KeyDown += new System.Windows.Forms.KeyEventHandler(this.pnlFlange_KeyDown);
            this.lstFlangePressure.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.pnlFlange_PreviewKeyDown);
            // 
            // lstFlangeDiameter
            // 
            this.lstFlangeDiameter.Location = new System.Drawing.Point(73, 26);
            this.lstFlangeDiameter.Name = "lstFlangeDiameter";
            this.lstFlangeDiameter.Size = new System.Drawing.Size(64, 121);
            this.lstFlangeDiameter.TabIndex = 3;
            this.lstFlangeDiameter.SelectedIndexChanged += new System.EventHandler(this.lstFlangeDiameter_SelectedIndexChanged);
            this.lstFlangeDiameter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.pnlFlange_KeyDown);
            this.lstFlangeDiameter.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.pnlFlange_PreviewKeyDown);
            // 
            // lblFlangeDia
            // 
            this.lblFlangeDia.Location = new System.Drawing.Point(73, 6);
            this.lblFlangeDia.Name = "lblFlangeDia";
            this.lblFlangeDia.Size = new System.Drawing.Size(64, 17);
            this.lblFlangeDia.TabIndex = 2;
            this.lblFlangeDia.Text = "Diameter";
            this.lblFlangeDia.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // radFlangeDIN
            // 
            this.radFlangeDIN.Location = new System.Drawing.Point(10, 49);
            this.radFlangeDIN.Name = "radFlangeDIN";
            this.radFlangeDIN.Size = new System.Drawing.Size(57, 17);
            this.radFlangeDIN.TabIndex = 1;
            this.radFlangeDIN.Text = "DIN";
            this.radFlangeDIN.UseVisualStyleBackColor = true;
            this.radFlangeDIN.KeyDown += new System.Windows.Forms.KeyEventHandler(this.pnlFlange_KeyDown);
            this.radFlangeDIN.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.pnlFlange_PreviewKeyDown);
            // 
            // radFlangeANSI
            // 
            this.radFlangeANSI.Location = new System.Drawing.Point(10, 26);
            this.radFlangeANSI.Name = "radFlangeANSI";
            this.radFlangeANSI.Size = new System.Drawing.Size(57, 17);
            this.radFlangeANSI.TabIndex = 0;
            this.radFlangeANSI.TabStop = true;
            this.radFlangeANSI.Text = "ANSI";
            this.radFlangeANSI.UseVisualStyleBackColor = true;
            this.radFlangeANSI.CheckedChanged += new System.EventHandler(this.radFlangeANSI_CheckedChanged);
            this.radFlangeANSI.KeyDown += new System.Windows.Forms.KeyEventHandler(this.pnlFlange_KeyDown);
            this.radFlangeANSI.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.pnlFlange_PreviewKeyDown);
            // 
            // lblPipeLV
            // 
            this.lblPipeLV.Location = new System.Drawing.Point(8, 307);
            this.lblPipeLV.Name = "lblPipeLV";
            this.lblPipeLV.Size = new System.Drawing.Size(117, 20);
            this.lblPipeLV.TabIndex = 170;
            this.lblPipeLV.Text = "Iso valve length (LV)";
            this.lblPipeLV.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PipeLV
            // 
            // 
            // 
            // 
            this.PipeLV.Border.Class = "TextBoxBorder";
            this.PipeLV.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.PipeLV.BackColor = System.Drawing.SystemColors.Window;
            this.PipeLV.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
            this.PipeLV.FocusHighlightEnabled = true;
            this.PipeLV.Location = new System.Drawing.Point(157, 307);
            this.PipeLV.Name = "PipeLV";
            this.PipeLV.Size = new System.Drawing.Size(82, 20);
            this.PipeLV.TabIndex = 171;
            this.PipeLV.Tag = INPUTCONTROL;
            this.PipeLV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.PipeLV.WatermarkText = "Dimension";
            this.PipeLV.Enter += new System.EventHandler(this.Mandatory_Enter);
            this.PipeLV.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.InputControl_KeyPress);
            // 
            // btnFlange
            // 
            this.btnFlange.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFlange.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnFlange.Image = ((System.Drawing.Image)(resources.GetObject("btnFlange.Image")));
            this.btnFlange.Location = new System.Drawing.Point(115, 189);
            this.btnFlange.Name = "btnFlange";
            this.btnFlange.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.btnFlange.Size = new System.Drawing.Size(20, 20);
            this.btnFlange.TabIndex = 146;
            this.btnFlange.Click += new System.EventHandler(this.btnFlange_Click);
            // 
            // pnlParts
            // 
            this.pnlParts.Controls.Add(this.gridParts);
            this.pnlParts.Controls.Add(this.pnlPartsButtons);
            this.pnlParts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlParts.Location = new System.Drawing.Point(0, 25);
            this.pnlParts.MinimumSize = new System.Drawing.Size(360, 150);
            this.pnlParts.Name = "pnlParts";
            this.pnlParts.Size = new System.Drawing.Size(375, 406);
            this.pnlParts.TabIndex = 8;
            this.pnlParts.Visible = false;
            this.pnlParts.VisibleChanged += new System.EventHandler(this.pnlParts_VisibleChanged);
            // 
            // gridParts
            // 
            this.gridParts.AllowUserToAddRows = false;
            this.gridParts.AllowUserToDeleteRows = false;
            this.gridParts.AllowUserToResizeColumns = false;
            this.gridParts.AutoGenerateColumns = false;
            this.gridParts.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridParts.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gridParts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridParts.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
this.ProbePartNumber_PK,
this.ProbePartNumber_DisplayIndex,
this.ProbePartNumber_Model_ModelCode,
this.ProbePartNumber_Quantity,
this.ProbePartNumber_PrivateNotes});
            this.gridParts.ContextMenuStrip = this.ctxtPartsGrid;
            this.gridParts.DataSource = this.bindingSrc;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridParts.DefaultCellStyle = dataGridViewCellStyle2;
            this.gridParts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridParts.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.gridParts.Location = new System.Drawing.Point(0, 0);
            this.gridParts.MultiSelect = false;
            this.gridParts.Name = "gridParts";
            this.gridParts.RowHeadersWidth = 25;
            this.gridParts.SelectAllSignVisible = false;
            this.gridParts.Size = new System.Drawing.Size(375, 372);
            this.gridParts.TabIndex = 0;
            this.gridParts.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.gridParts_CellBeginEdit);
            this.gridParts.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gridParts_CellFormatting);
            this.gridParts.CellParsing += new System.Windows.Forms.DataGridViewCellParsingEventHandler(this.gridParts_CellParsing);
            this.gridParts.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gridParts_DataError);
            this.gridParts.RowHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridParts_RowHeaderMouseDoubleClick);
            // 
            // ProbePartNumber_PK
            // 
            this.ProbePartNumber_PK.DataPropertyName = "PK";
            this.ProbePartNumber_PK.Frozen = true;
            this.ProbePartNumber_PK.HeaderText = "PK";
            this.ProbePartNumber_PK.Name = "ProbePartNumber_PK";
            this.ProbePartNumber_PK.ReadOnly = true;
            this.ProbePartNumber_PK.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ProbePartNumber_PK.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ProbePartNumber_PK.Visible = false;
            // 
            // ProbePartNumber_DisplayIndex
            // 
            this.ProbePartNumber_DisplayIndex.DataPropertyName = "DisplayIndex";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            this.ProbePartNumber_DisplayIndex.DefaultCellStyle = dataGridViewCellStyle3;
            this.ProbePartNumber_DisplayIndex.Frozen = true;
            this.ProbePartNumber_DisplayIndex.HeaderText = "#";
            this.ProbePartNumber_DisplayIndex.Name = "ProbePartNumber_DisplayIndex";
            this.ProbePartNumber_DisplayIndex.ReadOnly = true;
            this.ProbePartNumber_DisplayIndex.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ProbePartNumber_DisplayIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ProbePartNumber_DisplayIndex.Width = 25;
            // 
            // ProbePartNumber_Model_ModelCode
            // 
            this.ProbePartNumber_Model_ModelCode.DataPropertyName = "Model_ModelCode";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ProbePartNumber_Model_ModelCode.DefaultCellStyle = dataGridViewCellStyle4;
            this.ProbePartNumber_Model_ModelCode.Frozen = true;
            this.ProbePartNumber_Model_ModelCode.HeaderText = "Model";
            this.ProbePartNumber_Model_ModelCode.Name = "ProbePartNumber_Model_ModelCode";
            this.ProbePartNumber_Model_ModelCode.ReadOnly = true;
            this.ProbePartNumber_Model_ModelCode.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ProbePartNumber_Model_ModelCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ProbePartNumber_Model_ModelCode.Width = 50;
            // 
            // ProbePartNumber_Quantity
            // 
            this.ProbePartNumber_Quantity.DataPropertyName = "Quantity";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            this.ProbePartNumber_Quantity.DefaultCellStyle = dataGridViewCellStyle5;
            this.ProbePartNumber_Quantity.HeaderText = "Quantity";
            this.ProbePartNumber_Quantity.Name = "ProbePartNumber_Quantity";
            this.ProbePartNumber_Quantity.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ProbePartNumber_Quantity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ProbePartNumber_Quantity.Width = 50;
            // 
            // ProbePartNumber_PrivateNotes
            // 
            this.ProbePartNumber_PrivateNotes.DataPropertyName = "PrivateNotes";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ProbePartNumber_PrivateNotes.DefaultCellStyle = dataGridViewCellStyle6;
            this.ProbePartNumber_PrivateNotes.HeaderText = "Private Notes";
            this.ProbePartNumber_PrivateNotes.Name = "ProbePartNumber_PrivateNotes";
            this.ProbePartNumber_PrivateNotes.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ProbePartNumber_PrivateNotes.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ProbePartNumber_PrivateNotes.Width = 250;
            // 
            // ctxtPartsGrid
            // 
            this.ctxtPartsGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
this.ctxtPartsGridMoveUp,
this.ctxtPartsGridDelete,
this.ctxtPartsGridMoveDown,
this.ctxtPartsGridCopy,
this.ctxtPartsGridPaste});
            this.ctxtPartsGrid.Name = "ctxtPartsGrid";
            this.ctxtPartsGrid.Size = new System.Drawing.Size(139, 114);
            this.ctxtPartsGrid.Opening += new System.ComponentModel.CancelEventHandler(this.ctxtPartsGrid_Opening);
            // 
            // ctxtPartsGridMoveUp
            // 
            this.ctxtPartsGridMoveUp.Image = ((System.Drawing.Image)(resources.GetObject("ctxtPartsGridMoveUp.Image")));
            this.ctxtPartsGridMoveUp.Name = "ctxtPartsGridMoveUp";
            this.ctxtPartsGridMoveUp.Size = new System.Drawing.Size(138, 22);
            this.ctxtPartsGridMoveUp.Text = "Move &Up";
            this.ctxtPartsGridMoveUp.Click += new System.EventHandler(this.ctxtPartsGridMoveUp_Click);
            // 
            // ctxtPartsGridDelete
            // 
            this.ctxtPartsGridDelete.Image = ((System.Drawing.Image)(resources.GetObject("ctxtPartsGridDelete.Image")));
            this.ctxtPartsGridDelete.Name = "ctxtPartsGridDelete";
            this.ctxtPartsGridDelete.Size = new System.Drawing.Size(138, 22);
            this.ctxtPartsGridDelete.Text = "D&elete";
            this.ctxtPartsGridDelete.Click += new System.EventHandler(this.ctxtPartsGridDelete_Click);
            // 
            // ctxtPartsGridMoveDown
            // 
            this.ctxtPartsGridMoveDown.Image = ((System.Drawing.Image)(resources.GetObject("ctxtPartsGridMoveDown.Image")));
            this.ctxtPartsGridMoveDown.Name = "ctxtPartsGridMoveDown";
            this.ctxtPartsGridMoveDown.Size = new System.Drawing.Size(138, 22);
            this.ctxtPartsGridMoveDown.Text = "Move &Down";
            this.ctxtPartsGridMoveDown.Click += new System.EventHandler(this.ctxtPartsGridMoveDown_Click);
            // 
            // ctxtPartsGridCopy
            // 
            this.ctxtPartsGridCopy.Image = ((System.Drawing.Image)(resources.GetObject("ctxtPartsGridCopy.Image")));
            this.ctxtPartsGridCopy.Name = "ctxtPartsGridCopy";
            this.ctxtPartsGridCopy.Size = new System.Drawing.Size(138, 22);
            this.ctxtPartsGridCopy.Text = "&Copy";
            this.ctxtPartsGridCopy.Click += new System.EventHandler(this.ctxtPartsGridCopy_Click);
            // 
            // ctxtPartsGridPaste
            // 
            this.ctxtPartsGridPaste.Image = ((System.Drawing.Image)(resources.GetObject("ctxtPartsGridPaste.Image")));
            this.ctxtPartsGridPaste.Name = "ctxtPartsGridPaste";
            this.ctxtPartsGridPaste.Size = new System.Drawing.Size(138, 22);
            this.ctxtPartsGridPaste.Text = "&Paste";
            this.ctxtPartsGridPaste.Click += new System.EventHandler(this.ctxtPartsGridPaste_Click);
            // 
            // pnlPartsButtons
            // 
            this.pnlPartsButtons.BackColor = System.Drawing.Color.Transparent;
            this.pnlPartsButtons.Controls.Add(this.btnPartPaste);
            this.pnlPartsButtons.Controls.Add(this.btnPartCopy);
            this.pnlPartsButtons.Controls.Add(this.btnPartDelete);
            this.pnlPartsButtons.Controls.Add(this.btnPartMoveDown);
            this.pnlPartsButtons.Controls.Add(this.btnPartMoveUp);
            this.pnlPartsButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlPartsButtons.Location = new System.Drawing.Point(0, 372);
            this.pnlPartsButtons.Name = "pnlPartsButtons";
            this.pnlPartsButtons.Size = new System.Drawing.Size(375, 34);
            this.pnlPartsButtons.TabIndex = 1;
            // 
            // btnPartPaste
            // 
            this.btnPartPaste.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPartPaste.ColorTable = DevComponents.DotNetBar.eButtonColor.DarkShadow;
            this.btnPartPaste.Image = ((System.Drawing.Image)(resources.GetObject("btnPartPaste.Image")));
            this.btnPartPaste.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btnPartPaste.Location = new System.Drawing.Point(113, 7);
            this.btnPartPaste.Name = "btnPartPaste";
            this.btnPartPaste.Size = new System.Drawing.Size(20, 20);
            this.btnPartPaste.TabIndex = 4;
            this.btnPartPaste.Tooltip = "Paste part from Clipboard";
            this.btnPartPaste.Click += new System.EventHandler(this.btnPartPaste_Click);
            // 
            // btnPartCopy
            // 
            this.btnPartCopy.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPartCopy.ColorTable = DevComponents.DotNetBar.eButtonColor.DarkShadow;
            this.btnPartCopy.Image = ((System.Drawing.Image)(resources.GetObject("btnPartCopy.Image")));
            this.btnPartCopy.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btnPartCopy.Location = new System.Drawing.Point(87, 7);
            this.btnPartCopy.Name = "btnPartCopy";
            this.btnPartCopy.Size = new System.Drawing.Size(20, 20);
            this.btnPartCopy.TabIndex = 3;
            this.btnPartCopy.Tooltip = "Copy part to Clipboard";
            this.btnPartCopy.Click += new System.EventHandler(this.btnPartCopy_Click);
            // 
            // btnPartDelete
            // 
            this.btnPartDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPartDelete.ColorTable = DevComponents.DotNetBar.eButtonColor.DarkShadow;
            this.btnPartDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnPartDelete.Image")));
            this.btnPartDelete.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btnPartDelete.Location = new System.Drawing.Point(35, 7);
            this.btnPartDelete.Name = "btnPartDelete";
            this.btnPartDelete.Size = new System.Drawing.Size(20, 20);
            this.btnPartDelete.TabIndex = 1;
            this.btnPartDelete.Tooltip = "Delete selected item";
            this.btnPartDelete.Click += new System.EventHandler(this.btnPartDelete_Click);
            // 
            // btnPartMoveDown
            // 
            this.btnPartMoveDown.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPartMoveDown.ColorTable = DevComponents.DotNetBar.eButtonColor.DarkShadow;
            this.btnPartMoveDown.Image = ((System.Drawing.Image)(resources.GetObject("btnPartMoveDown.Image")));
            this.btnPartMoveDown.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btnPartMoveDown.Location = new System.Drawing.Point(61, 7);
            this.btnPartMoveDown.Name = "btnPartMoveDown";
            this.btnPartMoveDown.Size = new System.Drawing.Size(20, 20);
            this.btnPartMoveDown.TabIndex = 2;
            this.btnPartMoveDown.Tooltip = "Reorder: Move item down";
            this.btnPartMoveDown.Click += new System.EventHandler(this.btnPartMoveDown_Click);
            // 
            // btnPartMoveUp
            // 
            this.btnPartMoveUp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPartMoveUp.ColorTable = DevComponents.DotNetBar.eButtonColor.DarkShadow;
            this.btnPartMoveUp.Image = ((System.Drawing.Image)(resources.GetObject("btnPartMoveUp.Image")));
            this.btnPartMoveUp.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btnPartMoveUp.Location = new System.Drawing.Point(9, 7);
            this.btnPartMoveUp.Name = "btnPartMoveUp";
            this.btnPartMoveUp.Size = new System.Drawing.Size(20, 20);
            this.btnPartMoveUp.TabIndex = 0;
            this.btnPartMoveUp.Tooltip = "Reorder: Move item up";
            this.btnPartMoveUp.Click += new System.EventHandler(this.btnPartMoveUp_Click);
            // 
            // partNavigator
            // 
            this.partNavigator.AddNewItem = this.bindingNavigatorAddNewItem;
            this.partNavigator.BindingSource = this.bindingSrc;
            this.partNavigator.CountItem = this.bindingNavigatorCountItem;
            this.partNavigator.DeleteItem = null;
            this.partNavigator.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.partNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
this.lblNavigator,
this.bindingNavigatorSeparator,
this.bindingNavigatorMoveFirstItem,
this.bindingNavigatorMovePreviousItem,
this.bindingNavigatorPositionItem,
this.bindingNavigatorCountItem,
this.bindingNavigatorMoveNextItem,
this.bindingNavigatorMoveLastItem,
this.bindingNavigatorSeparator2,
this.btnClonePart,
this.bindingNavigatorAddNewItem,
this.bindingNavigatorDeleteItem,
this.toolStripSeparator1,
this.txtSearchParts,
this.btnSearchParts});
            this.partNavigator.Location = new System.Drawing.Point(0, 0);
            this.partNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.partNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.partNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.partNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.partNavigator.Name = "partNavigator";
            this.partNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.partNavigator.Size = new System.Drawing.Size(375, 25);
            this.partNavigator.Stretch = true;
            this.partNavigator.TabIndex = 0;
            this.partNavigator.Text = "Probe parts";
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorAddNewItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorAddNewItem.Image")));
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorAddNewItem.Text = "Add new";
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(35, 22);
            this.bindingNavigatorCountItem.Text = "of {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Total number of items";
            // 
            // lblNavigator
            // 
            this.lblNavigator.AutoSize = false;
            this.lblNavigator.Name = "lblNavigator";
            this.lblNavigator.Size = new System.Drawing.Size(20, 22);
            this.lblNavigator.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveFirstItem.Image")));
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveFirstItem.Text = "Move first";
            this.bindingNavigatorMoveFirstItem.ClickHappening += new System.ComponentModel.CancelEventHandler(this.bindingNavigatorMoveItem_ClickHappening);
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMovePreviousItem.Image")));
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMovePreviousItem.Text = "Move previous";
            this.bindingNavigatorMovePreviousItem.ClickHappening += new System.ComponentModel.CancelEventHandler(this.bindingNavigatorMoveItem_ClickHappening);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "Position";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(23, 23);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bindingNavigatorPositionItem.ToolTipText = "Current position";
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveNextItem.Image")));
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveNextItem.Text = "Move next";
            this.bindingNavigatorMoveNextItem.ClickHappening += new System.ComponentModel.CancelEventHandler(this.bindingNavigatorMoveItem_ClickHappening);
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "Move last";
            this.bindingNavigatorMoveLastItem.ClickHappening += new System.ComponentModel.CancelEventHandler(this.bindingNavigatorMoveItem_ClickHappening);
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btnClonePart
            // 
            this.btnClonePart.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnClonePart.Image = ((System.Drawing.Image)(resources.GetObject("btnClonePart.Image")));
            this.btnClonePart.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClonePart.Name = "btnClonePart";
            this.btnClonePart.Size = new System.Drawing.Size(23, 22);
            this.btnClonePart.Text = "Clone";
            this.btnClonePart.ToolTipText = "Clone Part";
            this.btnClonePart.Click += new System.EventHandler(this.btnClonePart_Click);
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorDeleteItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorDeleteItem.Image")));
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorDeleteItem.Text = "Delete";
            this.bindingNavigatorDeleteItem.Click += new System.EventHandler(this.bindingNavigatorDeleteItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // txtSearchParts
            // 
            this.txtSearchParts.Name = "txtSearchParts";
            this.txtSearchParts.Size = new System.Drawing.Size(50, 25);
            this.txtSearchParts.TextBox.MinimumSize = this.txtSearchParts.Size;
            this.txtSearchParts.ToolTipText = "Search all parts";
            this.txtSearchParts.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchParts_KeyDown);
            this.txtSearchParts.TextChanged += new System.EventHandler(this.txtSearchParts_TextChanged);
            // 
            // btnSearchParts
            // 
            this.btnSearchParts.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSearchParts.Image = ((System.Drawing.Image)(resources.GetObject("btnSearchParts.Image")));
            this.btnSearchParts.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearchParts.Name = "btnSearchParts";
            this.btnSearchParts.Size = new System.Drawing.Size(23, 22);
            this.btnSearchParts.ToolTipText = "Search all parts";
            this.btnSearchParts.Click += new System.EventHandler(this.btnSearchParts_Click);
            // 
            // webResultDisplay
            // 
            this.webResultDisplay.AllowNavigation = false;
            this.webResultDisplay.AllowWebBrowserDrop = false;
            this.webResultDisplay.ContextMenuStrip = this.ctxtResults;
            this.webResultDisplay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webResultDisplay.IsWebBrowserContextMenuEnabled = false;
            this.webResultDisplay.Location = new System.Drawing.Point(0, 0);
            this.webResultDisplay.MinimumSize = new System.Drawing.Size(20, 20);
            this.webResultDisplay.Name = "webResultDisplay";
            this.webResultDisplay.ScriptErrorsSuppressed = true;
            this.webResultDisplay.Size = new System.Drawing.Size(224, 431);
            this.webResultDisplay.TabIndex = 0;
            this.webResultDisplay.WebBrowserShortcutsEnabled = false;
            this.webResultDisplay.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webResultDisplay_DocumentCompleted);
            this.webResultDisplay.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.webResultDisplay_Navigating);
            // 
            // ctxtResults
            // 
            this.ctxtResults.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ctxtResultsCopy,
            this.ctxtResultsPrint});
            this.ctxtResults.Name = "ctxtResults";
            this.ctxtResults.Size = new System.Drawing.Size(103, 48);
            // 
            // ctxtResultsCopy
            // 
            this.ctxtResultsCopy.Name = "ctxtResultsCopy";
            this.ctxtResultsCopy.Size = new System.Drawing.Size(102, 22);
            this.ctxtResultsCopy.Text = "&Copy";
            this.ctxtResultsCopy.Click += new System.EventHandler(this.ctxtResultsCopy_Click);
            // 
            // ctxtResultsPrint
            // 
            this.ctxtResultsPrint.Name = "ctxtResultsPrint";
            this.ctxtResultsPrint.Size = new System.Drawing.Size(102, 22);
            this.ctxtResultsPrint.Text = "&Print";
            this.ctxtResultsPrint.Click += new System.EventHandler(this.ctxtResultsPrint_Click);
            // 
            // dsModels
            // 
            this.dsModels.DataSetName = "ProbeData";
            this.dsModels.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // comboTreeStyle
            // 
            // 
            // 
            // 
            this.comboTreeStyle.Class = "";
            this.comboTreeStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.comboTreeStyle.Name = "comboTreeStyle";
            // 
            // uDensity
            // 
            this.uDensity.DataSetName = "UnitsDensity";
            this.uDensity.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // uTemperature
            // 
            this.uTemperature.DataSetName = "UnitsTemperature";
            this.uTemperature.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // uPressure
            // 
            this.uPressure.DataSetName = "UnitsPressure";
            this.uPressure.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dsFluids
            // 
            this.dsFluids.DataSetName = "SupportedFluids";
            this.dsFluids.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // uFlow
            // 
            this.uFlow.DataSetName = "UnitFlow";
            this.uFlow.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ribbonTitlebar
            // 
                        this.ribbonTitlebar.BackgroundStyle.Class = "";
            this.ribbonTitlebar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonTitlebar.CanCustomize = false;
            this.ribbonTitlebar.CaptionVisible = true;
            this.ribbonTitlebar.Dock = System.Windows.Forms.DockStyle.Top;
            this.ribbonTitlebar.EnableQatPlacement = false;
            this.ribbonTitlebar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
this.mnuEdit,
this.mnuDocuments,
this.mnuView,
this.mnuTools,
this.mnuHelp});
            this.ribbonTitlebar.KeyTipsFont = new System.Drawing.Font("Tahoma", 7F);
            this.ribbonTitlebar.Location = new System.Drawing.Point(5, 1);
            this.ribbonTitlebar.MdiSystemItemVisible = false;
            this.ribbonTitlebar.Name = "ribbonTitlebar";
            this.ribbonTitlebar.Office2007ColorTable = DevComponents.DotNetBar.Rendering.eOffice2007ColorScheme.Blue;
            this.ribbonTitlebar.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ribbonTitlebar.QuickToolbarItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
this.btnStart,
this.btnSave,
this.btnUndo,
this.btnPrint});
            this.ribbonTitlebar.Size = new System.Drawing.Size(724, 59);
            this.ribbonTitlebar.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.ribbonTitlebar.SystemText.MaximizeRibbonText = "&Maximize the Ribbon";
            this.ribbonTitlebar.SystemText.MinimizeRibbonText = "Mi&nimize the Ribbon";
            this.ribbonTitlebar.SystemText.QatAddItemText = "&Add to Quick Access Toolbar";
            this.ribbonTitlebar.SystemText.QatCustomizeMenuLabel = "<b>Customize Quick Access Toolbar</b>";
            this.ribbonTitlebar.SystemText.QatCustomizeText = "&Customize Quick Access Toolbar...";
            this.ribbonTitlebar.SystemText.QatDialogAddButton = "&Add >>";
            this.ribbonTitlebar.SystemText.QatDialogCancelButton = "Cancel";
            this.ribbonTitlebar.SystemText.QatDialogCaption = "Customize Quick Access Toolbar";
            this.ribbonTitlebar.SystemText.QatDialogCategoriesLabel = "&Choose commands from:";
            this.ribbonTitlebar.SystemText.QatDialogOkButton = "OK";
            this.ribbonTitlebar.SystemText.QatDialogPlacementCheckbox = "&Place Quick Access Toolbar below the Ribbon";
            this.ribbonTitlebar.SystemText.QatDialogRemoveButton = "&Remove";
            this.ribbonTitlebar.SystemText.QatPlaceAboveRibbonText = "&Place Quick Access Toolbar above the Ribbon";
            this.ribbonTitlebar.SystemText.QatPlaceBelowRibbonText = "&Place Quick Access Toolbar below the Ribbon";
            this.ribbonTitlebar.SystemText.QatRemoveItemText = "&Remove from Quick Access Toolbar";
            this.ribbonTitlebar.TabGroupHeight = 14;
            this.ribbonTitlebar.TabIndex = 12;
            this.ribbonTitlebar.UseCustomizeDialog = false;
            // 
            // mnuEdit
            // 
                        this.mnuEdit.AutoExpandOnClick = true;
            this.mnuEdit.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.mnuEdit.CanCustomize = false;
            this.mnuEdit.Image = ((System.Drawing.Image)(resources.GetObject("mnuEdit.Image")));
            this.mnuEdit.Name = "mnuEdit";
            this.mnuEdit.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
this.mnuEditCopy,
this.mnuEditPaste,
this.mnuEditCopyPartNumber,
this.mnuEditCopyResults,
this.mnuEditPart,
this.mnuEditUndo,
this.mnuEditRedo});
            this.mnuEdit.Text = "&Edit";
            // 
            // mnuEditCopy
            // 
            this.mnuEditCopy.Image = ((System.Drawing.Image)(resources.GetObject("mnuEditCopy.Image")));
            this.mnuEditCopy.Name = "mnuEditCopy";
            this.mnuEditCopy.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlC);
            this.mnuEditCopy.Text = "&Copy";
            this.mnuEditCopy.Click += new System.EventHandler(this.mnuEditCopy_Click);
            // 
            // mnuEditPaste
            // 
            this.mnuEditPaste.Image = ((System.Drawing.Image)(resources.GetObject("mnuEditPaste.Image")));
            this.mnuEditPaste.Name = "mnuEditPaste";
            this.mnuEditPaste.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlV);
            this.mnuEditPaste.Text = "&Paste";
            this.mnuEditPaste.Click += new System.EventHandler(this.mnuEditPaste_Click);
            // 
            // mnuEditCopyPartNumber
            // 
            this.mnuEditCopyPartNumber.Image = ((System.Drawing.Image)(resources.GetObject("mnuEditCopyPartNumber.Image")));
            this.mnuEditCopyPartNumber.Name = "mnuEditCopyPartNumber";
            this.mnuEditCopyPartNumber.Text = "Copy Part &Number";
            this.mnuEditCopyPartNumber.Click += new System.EventHandler(this.mnuEditCopyPartNumber_Click);
            // 
            // mnuEditCopyResults
            // 
            this.mnuEditCopyResults.Image = ((System.Drawing.Image)(resources.GetObject("mnuEditCopyResults.Image")));
            this.mnuEditCopyResults.Name = "mnuEditCopyResults";
            this.mnuEditCopyResults.Text = "Copy &Results";
            this.mnuEditCopyResults.Click += new System.EventHandler(this.mnuEditCopyResults_Click);
            // 
            // mnuEditPart
            // 
            this.mnuEditPart.BeginGroup = true;
            this.mnuEditPart.Image = ((System.Drawing.Image)(resources.GetObject("mnuEditPart.Image")));
            this.mnuEditPart.Name = "mnuEditPart";
            this.mnuEditPart.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
this.mnuEditPartAdd,
this.mnuEditPartClone,
this.mnuEditPartDelete,
this.mnuEditCopyPart,
this.mnuEditPastePart,
this.mnuEditPartOrganise});
            this.mnuEditPart.Text = "P&arts";
            this.mnuEditPart.PopupShowing += new System.EventHandler(this.mnuEditPart_PopupShowing);
            // 
            // mnuEditPartAdd
            // 
            this.mnuEditPartAdd.Image = ((System.Drawing.Image)(resources.GetObject("mnuEditPartAdd.Image")));
            this.mnuEditPartAdd.Name = "mnuEditPartAdd";
            this.mnuEditPartAdd.Text = "&Add part";
            this.mnuEditPartAdd.Click += new System.EventHandler(this.mnuEditPartAdd_Click);
            // 
            // mnuEditPartClone
            // 
            this.mnuEditPartClone.Image = ((System.Drawing.Image)(resources.GetObject("mnuEditPartClone.Image")));
        }
    }
}
