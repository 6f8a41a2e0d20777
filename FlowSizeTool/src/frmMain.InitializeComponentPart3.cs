using System;
using System.Drawing;
using System.Windows.Forms;

using DevComponents.DotNetBar;

namespace FlowSizeTool
{
    /// <summary>
    /// Main flowmeter sizing and selection form
    /// </summary>
    public partial class frmMain : Office2007RibbonForm
    {
        #region Initialisation
        //
        // flowmeter sizing and selection form
        //
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));

            // show maximum flow that meter can read
            lblMeterMaxFlow.TextAlign = ContentAlignment.MiddleRight;

            // 
            // lblFluidCategory
            // 
            this.lblFluidCategory.Location = new System.Drawing.Point(9, 183);
            this.lblFluidCategory.Name = "lblFluidCategory";
            this.lblFluidCategory.Size = new System.Drawing.Size(78, 20);
            this.lblFluidCategory.TabIndex = 3;
            this.lblFluidCategory.Text = "Compute as";
            this.lblFluidCategory.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // 
            // MaximumFlow
            // 
            this.MaximumFlow.BackColor = System.Drawing.SystemColors.Window;
            this.MaximumFlow.Border.Class = "TextBoxBorder";
            this.MaximumFlow.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MaximumFlow.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
            this.MaximumFlow.FocusHighlightEnabled = true;
            this.MaximumFlow.Location = new System.Drawing.Point(139, 432);
            this.MaximumFlow.Name = "MaximumFlow";
            this.MaximumFlow.Size = new System.Drawing.Size(97, 20);
            this.MaximumFlow.TabIndex = 57;
            this.MaximumFlow.Tag = INPUTCONTROL;
            this.MaximumFlow.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.MaximumFlow.WatermarkText = "Enter Flow";
            this.MaximumFlow.Enter += new System.EventHandler(this.Flow_Enter);
            this.MaximumFlow.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.InputControl_KeyPress);

            // 
            // FluidTemperatureUnits
            // 
            this.FluidTemperatureUnits.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.FluidTemperatureUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FluidTemperatureUnits.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
            this.FluidTemperatureUnits.FormattingEnabled = true;
            this.FluidTemperatureUnits.ItemHeight = 14;
            this.FluidTemperatureUnits.Location = new System.Drawing.Point(246, 261);
            this.FluidTemperatureUnits.Name = "FluidTemperatureUnits";
            this.FluidTemperatureUnits.Size = new System.Drawing.Size(97, 20);
            this.FluidTemperatureUnits.TabIndex = 17;
            this.FluidTemperatureUnits.Enter += new System.EventHandler(this.Fluid_Enter);
            this.FluidTemperatureUnits.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.InputControl_PreviewKeyDown);

            // 
            // MeterMaxFlow
            // 
            this.MeterMaxFlow.BackColor = System.Drawing.SystemColors.Window;
            this.MeterMaxFlow.Border.Class = "TextBoxBorder";
            this.MeterMaxFlow.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MeterMaxFlow.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
            this.MeterMaxFlow.FocusHighlightEnabled = true;
            this.MeterMaxFlow.Location = new System.Drawing.Point(139, 406);
            this.MeterMaxFlow.Name = "MeterMaxFlow";
            this.MeterMaxFlow.Size = new System.Drawing.Size(97, 20);
            this.MeterMaxFlow.TabIndex = 54;
            this.MeterMaxFlow.Tag = INPUTCONTROL;
            this.MeterMaxFlow.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.MeterMaxFlow.WatermarkText = "Enter Flow";
            this.MeterMaxFlow.Enter += new System.EventHandler(this.Flow_Enter);
            this.MeterMaxFlow.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.InputControl_KeyPress);

            // 
            // lblFluidZFactor
            // 
            this.lblFluidZFactor.Location = new System.Drawing.Point(8, 313);
            this.lblFluidZFactor.Name = "lblFluidZFactor";
            this.lblFluidZFactor.Size = new System.Drawing.Size(117, 20);
            this.lblFluidZFactor.TabIndex = 22;
            this.lblFluidZFactor.Text = "Z Factor";
            this.lblFluidZFactor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // 
            // FluidZFactor
            // 
            this.FluidZFactor.BackColor = System.Drawing.SystemColors.Window;
            this.FluidZFactor.Border.Class = "TextBoxBorder";
            this.FluidZFactor.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.FluidZFactor.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
            this.FluidZFactor.FocusHighlightEnabled = true;
            this.FluidZFactor.Location = new System.Drawing.Point(158, 313);
            this.FluidZFactor.Name = "FluidZFactor";
            this.FluidZFactor.Size = new System.Drawing.Size(82, 20);
            this.FluidZFactor.TabIndex = 24;
            this.FluidZFactor.Tag = INPUTCONTROL;
            this.FluidZFactor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.FluidZFactor.WatermarkText = "Z Factor";
            this.FluidZFactor.WordWrap = false;
            this.FluidZFactor.Enter += new System.EventHandler(this.Fluid_Enter);
            this.FluidZFactor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.InputControl_KeyPress);

            // 
            // lblFluidDensity
            // 
            this.lblFluidDensity.Location = new System.Drawing.Point(8, 287);
            this.lblFluidDensity.Name = "lblFluidDensity";
            this.lblFluidDensity.Size = new System.Drawing.Size(117, 20);
            this.lblFluidDensity.TabIndex = 18;
            this.lblFluidDensity.Text = "Operating Density";
            this.lblFluidDensity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // 
            // FluidDensity
            // 
            this.FluidDensity.BackColor = System.Drawing.SystemColors.Window;
            this.FluidDensity.Border.Class = "TextBoxBorder";
            this.FluidDensity.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.FluidDensity.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
            this.FluidDensity.FocusHighlightEnabled = true;
            this.FluidDensity.Location = new System.Drawing.Point(158, 287);
            this.FluidDensity.Name = "FluidDensity";
            this.FluidDensity.Size = new System.Drawing.Size(82, 20);
            this.FluidDensity.TabIndex = 20;
            this.FluidDensity.Tag = INPUTCONTROL;
            this.FluidDensity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.FluidDensity.WatermarkText = "Density";
            this.FluidDensity.WordWrap = false;
            this.FluidDensity.DoubleClick += new System.EventHandler(this.FluidPressure_DoubleClick);
            this.FluidDensity.Enter += new System.EventHandler(this.Fluid_Enter);
            this.FluidDensity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.InputControl_KeyPress);

            // 
            // Fluid
            // 
            this.Fluid.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.Fluid.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.Fluid.BackgroundStyle.Class = "TextBoxBorder";
            this.Fluid.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Fluid.ButtonDropDown.Visible = true;
            this.Fluid.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.Fluid.CheckedImage = global::FlowSizeTool.Properties.Resources.Checked;
            this.Fluid.DataSource = null;
            this.Fluid.DisplayMembers = null;
            this.Fluid.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
            this.Fluid.GroupingMembers = null;
            this.Fluid.IncrementalSearchModeTimeout = ((long)(2500));
            this.Fluid.Location = new System.Drawing.Point(116, 157);
            this.Fluid.MinimumSize = new System.Drawing.Size(227, 0);
            this.Fluid.MultipleSelectedValues = ((System.Collections.Generic.List<object>)(resources.GetObject("Fluid.MultipleSelectedValues")));
            this.Fluid.MultipleSelection = false;
            this.Fluid.Name = "Fluid";
            this.Fluid.RecheckValidityWhenSelectionChanges = false;
            this.Fluid.SelectedValue = null;
            this.Fluid.ShowGroupLabels = true;
            this.Fluid.Size = new System.Drawing.Size(227, 20);
            this.Fluid.TabIndex = 2;
            this.Fluid.Tag = INPUTCONTROL;
            this.Fluid.Text = "";
            this.Fluid.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.Fluid.UncheckedImage = ((System.Drawing.Image)(resources.GetObject("Fluid.UncheckedImage")));
            this.Fluid.ValueMember = null;
            this.Fluid.WatermarkText = "Select fluid";
            this.Fluid.Enter += new System.EventHandler(this.Fluid_Enter);
            this.Fluid.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.InputControl_PreviewKeyDown);

            // 
            // FluidPressureUnits
            // 
            this.FluidPressureUnits.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.FluidPressureUnits.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.FluidPressureUnits.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.FluidPressureUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FluidPressureUnits.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
            this.FluidPressureUnits.FormattingEnabled = true;
            this.FluidPressureUnits.ItemHeight = 14;
            this.FluidPressureUnits.Location = new System.Drawing.Point(246, 235);
            this.FluidPressureUnits.Name = "FluidPressureUnits";
            this.FluidPressureUnits.PreventEnterBeep = true;
            this.FluidPressureUnits.Size = new System.Drawing.Size(97, 20);
            this.FluidPressureUnits.TabIndex = 13;
            this.FluidPressureUnits.Enter += new System.EventHandler(this.Fluid_Enter);
            this.FluidPressureUnits.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.InputControl_PreviewKeyDown);

            // 
            // lblFluidTemperature
            // 
            this.lblFluidTemperature.Location = new System.Drawing.Point(8, 261);
            this.lblFluidTemperature.Name = "lblFluidTemperature";
            this.lblFluidTemperature.Size = new System.Drawing.Size(117, 20);
            this.lblFluidTemperature.TabIndex = 14;
            this.lblFluidTemperature.Text = "Operating Temperature";
            this.lblFluidTemperature.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // 
            // lblFluidPressure
            // 
            this.lblFluidPressure.Location = new System.Drawing.Point(8, 235);
            this.lblFluidPressure.Name = "lblFluidPressure";
            this.lblFluidPressure.Size = new System.Drawing.Size(117, 20);
            this.lblFluidPressure.TabIndex = 10;
            this.lblFluidPressure.Text = "Operating Pressure";
            this.lblFluidPressure.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // 
            // FluidTemperature
            // 
            this.FluidTemperature.BackColor = System.Drawing.SystemColors.Window;
            this.FluidTemperature.Border.Class = "TextBoxBorder";
            this.FluidTemperature.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.FluidTemperature.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
            this.FluidTemperature.FocusHighlightEnabled = true;
            this.FluidTemperature.Location = new System.Drawing.Point(158, 261);
            this.FluidTemperature.Name = "FluidTemperature";
            this.FluidTemperature.Size = new System.Drawing.Size(82, 20);
            this.FluidTemperature.TabIndex = 16;
            this.FluidTemperature.Tag = INPUTCONTROL;
            this.FluidTemperature.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.FluidTemperature.WatermarkText = "Temperature";
            this.FluidTemperature.WordWrap = false;
            this.FluidTemperature.DoubleClick += new System.EventHandler(this.FluidPressure_DoubleClick);
            this.FluidTemperature.Enter += new System.EventHandler(this.Fluid_Enter);
            this.FluidTemperature.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.InputControl_KeyPress);

            // 
            // FluidPressure
            // 
            this.FluidPressure.BackColor = System.Drawing.SystemColors.Window;
            this.FluidPressure.Border.Class = "TextBoxBorder";
            this.FluidPressure.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.FluidPressure.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
            this.FluidPressure.FocusHighlightEnabled = true;
            this.FluidPressure.Location = new System.Drawing.Point(158, 235);
            this.FluidPressure.Name = "FluidPressure";
            this.FluidPressure.Size = new System.Drawing.Size(82, 20);
            this.FluidPressure.TabIndex = 12;
            this.FluidPressure.Tag = INPUTCONTROL;
            this.FluidPressure.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.FluidPressure.WatermarkText = "Pressure";
            this.FluidPressure.WordWrap = false;
            this.FluidPressure.DoubleClick += new System.EventHandler(this.FluidPressure_DoubleClick);
            this.FluidPressure.Enter += new System.EventHandler(this.Fluid_Enter);
            this.FluidPressure.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.InputControl_KeyPress);

            // 
            // btnFluidMixture
            // 
            this.btnFluidMixture.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFluidMixture.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnFluidMixture.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.None;
            this.btnFluidMixture.Image = ((System.Drawing.Image)(resources.GetObject("btnFluidMixture.Image")));
            this.btnFluidMixture.Location = new System.Drawing.Point(116, 210);
            this.btnFluidMixture.Name = "btnFluidMixture";
            this.btnFluidMixture.Size = new System.Drawing.Size(209, 20);
            this.btnFluidMixture.TabIndex = 5;
            this.btnFluidMixture.Tag = INPUTCONTROL;
            this.btnFluidMixture.Text = "Click here to enter/alter fluid mixture";
            this.btnFluidMixture.Click += new System.EventHandler(this.btnFluidMixture_Click);

            // 
            // lblFluid
            // 
            this.lblFluid.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFluid.ForeColor = System.Drawing.Color.DarkOrange;
            this.lblFluid.Location = new System.Drawing.Point(6, 157);
            this.lblFluid.Name = "lblFluid";
            this.lblFluid.Size = new System.Drawing.Size(78, 20);
            this.lblFluid.TabIndex = 0;
            this.lblFluid.Text = "Fluid";
            this.lblFluid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // 
            // pnlPackingAndDelivery
            // 
            this.pnlPackingAndDelivery.Controls.Add(this.DocumentationDetails);
            this.pnlPackingAndDelivery.Controls.Add(this.lblQuotePackingSpec);
            this.pnlPackingAndDelivery.Controls.Add(this.PackingDetails);
            this.pnlPackingAndDelivery.Controls.Add(this.PackingPrice);
            this.pnlPackingAndDelivery.Controls.Add(this.lblQuotePacking);                
            this.pnlPackingAndDelivery.Controls.Add(this.lblQuoteDocumentation);                
            this.pnlPackingAndDelivery.Controls.Add(this.lblPackingAndDeliver);
            this.pnlPackingAndDelivery.Controls.Add(this.DocumentationPrice);
            this.pnlPackingAndDelivery.Controls.Add(this.lblQuoteDeliveryDetails);
            this.pnlPackingAndDelivery.Controls.Add(this.PackingSpec);
            this.pnlPackingAndDelivery.Controls.Add(this.DeliveryDetails);
            this.pnlPackingAndDelivery.Controls.Add(this.DeliveryPrice);
            // pnlPackingAndDelivery
            // 
            this.pnlPackingAndDelivery.Location = new System.Drawing.Point(0, 2750);
            this.pnlPackingAndDelivery.MinimumSize = new System.Drawing.Size(356, 278);
            this.pnlPackingAndDelivery.Name = "pnlPackingAndDelivery";
            this.pnlPackingAndDelivery.Size = new System.Drawing.Size(356, 278);
            this.pnlPackingAndDelivery.TabIndex = 180;

            // 
            // DocumentationDetails
            // 
            this.DocumentationDetails.AcceptsReturn = true;
            this.DocumentationDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DocumentationDetails.BackColor = System.Drawing.SystemColors.Window;
            this.DocumentationDetails.Border.Class = "TextBoxBorder";
            this.DocumentationDetails.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DocumentationDetails.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsUserData, "CustomerData.DocumentationDetail", true));
            this.DocumentationDetails.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
            this.DocumentationDetails.FocusHighlightEnabled = true;
            this.DocumentationDetails.Location = new System.Drawing.Point(82, 206);
            this.DocumentationDetails.Multiline = true;
            this.DocumentationDetails.Name = "DocumentationDetails";
            this.DocumentationDetails.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.DocumentationDetails.Size = new System.Drawing.Size(172, 50);
            this.DocumentationDetails.TabIndex = 441;
            this.DocumentationDetails.Tag = INPUTCONTROL;
            this.DocumentationDetails.WatermarkText = "Documentation details";
            this.DocumentationDetails.Enter += new System.EventHandler(this.Quote_Enter);
            this.DocumentationDetails.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.InputControl_KeyPress);

            // 
            // lblQuotePackingSpec
            // 
            this.lblQuotePackingSpec.Location = new System.Drawing.Point(13, 150);
            this.lblQuotePackingSpec.Name = "lblQuotePackingSpec";
            this.lblQuotePackingSpec.Size = new System.Drawing.Size(63, 35);
            this.lblQuotePackingSpec.TabIndex = 430;
            this.lblQuotePackingSpec.Text = "Packing spec.";
            this.lblQuotePackingSpec.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // 
            // PackingDetails
            // 
            this.PackingDetails.AcceptsReturn = true;
            this.PackingDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.PackingDetails.BackColor = System.Drawing.SystemColors.Window;
            this.PackingDetails.Border.Class = "TextBoxBorder";
            this.PackingDetails.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.PackingDetails.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsUserData, "CustomerData.PackingDetail", true));
            this.PackingDetails.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
            this.PackingDetails.FocusHighlightEnabled = true;
            this.PackingDetails.Location = new System.Drawing.Point(82, 38);
            this.PackingDetails.Multiline = true;
            this.PackingDetails.Name = "PackingDetails";
            this.PackingDetails.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.PackingDetails.Size = new System.Drawing.Size(172, 50);
            this.PackingDetails.TabIndex = 417;
            this.PackingDetails.Tag = INPUTCONTROL;
            this.PackingDetails.WatermarkText = "Packing details";
            this.PackingDetails.Enter += new System.EventHandler(this.Quote_Enter);
            this.PackingDetails.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.InputControl_KeyPress);

            // 
            // PackingPrice
            // 
            this.PackingPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PackingPrice.BackColor = System.Drawing.SystemColors.Window;
            this.PackingPrice.Border.Class = "TextBoxBorder";
            this.PackingPrice.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.PackingPrice.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsUserData, "CustomerData.PackingPrice", true));
            this.PackingPrice.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
            this.PackingPrice.FocusHighlightEnabled = true;
            this.PackingPrice.Location = new System.Drawing.Point(260, 38);
            this.PackingPrice.Name = "PackingPrice";
            this.PackingPrice.Size = new System.Drawing.Size(82, 20);
            this.PackingPrice.TabIndex = 418;
            this.PackingPrice.Tag = INPUTCONTROL;
            this.PackingPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.PackingPrice.WatermarkText = "Packing price";
            this.PackingPrice.Enter += new System.EventHandler(this.Quote_Enter);
            this.PackingPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.InputControl_KeyPress);

            // lblQuotePacking
            // 
            this.lblQuotePacking.Location = new System.Drawing.Point(13, 38);
            this.lblQuotePacking.Name = "lblQuotePacking";
            this.lblQuotePacking.Size = new System.Drawing.Size(63, 20);
            this.lblQuotePacking.TabIndex = 416;
            this.lblQuotePacking.Text = "Packing";
            this.lblQuotePacking.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // 
            // lblQuoteDocumentation
            // 
            this.lblQuoteDocumentation.Location = new System.Drawing.Point(13, 206);
            this.lblQuoteDocumentation.Name = "lblQuoteDocumentation";
            this.lblQuoteDocumentation.Size = new System.Drawing.Size(63, 20);
            this.lblQuoteDocumentation.TabIndex = 440;
            this.lblQuoteDocumentation.Text = "Documents";
            this.lblQuoteDocumentation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // 
            // lblPackingAndDeliver
            // 
            this.lblPackingAndDeliver.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPackingAndDeliver.ForeColor = System.Drawing.Color.DarkOrange;
            this.lblPackingAndDeliver.Location = new System.Drawing.Point(20, 7);
            this.lblPackingAndDeliver.Name = "lblPackingAndDeliver";
            this.lblPackingAndDeliver.Size = new System.Drawing.Size(164, 20);
            this.lblPackingAndDeliver.TabIndex = 415;
            this.lblPackingAndDeliver.Text = "Packing & Delivery";
            this.lblPackingAndDeliver.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblPackingAndDeliver.UseMnemonic = false;

            // 
            // DocumentationPrice
            // 
            this.DocumentationPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DocumentationPrice.BackColor = System.Drawing.SystemColors.Window;
            this.DocumentationPrice.Border.Class = "TextBoxBorder";
            this.DocumentationPrice.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DocumentationPrice.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsUserData, "CustomerData.DocumentationPrice", true));
            this.DocumentationPrice.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
            this.DocumentationPrice.FocusHighlightEnabled = true;
            this.DocumentationPrice.Location = new System.Drawing.Point(260, 208);
            this.DocumentationPrice.Name = "DocumentationPrice";
            this.DocumentationPrice.Size = new System.Drawing.Size(82, 20);
            this.DocumentationPrice.TabIndex = 442;
            this.DocumentationPrice.Tag = INPUTCONTROL;
            this.DocumentationPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.DocumentationPrice.WatermarkText = "Doc. Price";
            this.DocumentationPrice.Enter += new System.EventHandler(this.Quote_Enter);
            this.DocumentationPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.InputControl_KeyPress);

            // 
            // lblQuoteDeliveryDetails
            // 
            this.lblQuoteDeliveryDetails.Location = new System.Drawing.Point(13, 96);
            this.lblQuoteDeliveryDetails.Name = "lblQuoteDeliveryDetails";
            this.lblQuoteDeliveryDetails.Size = new System.Drawing.Size(63, 20);
            this.lblQuoteDeliveryDetails.TabIndex = 420;
            this.lblQuoteDeliveryDetails.Text = "Delivery";
            this.lblQuoteDeliveryDetails.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // 
            // PackingSpec
            // 
            this.PackingSpec.AcceptsReturn = true;
            this.PackingSpec.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.PackingSpec.BackColor = System.Drawing.SystemColors.Window;
            this.PackingSpec.Border.Class = "TextBoxBorder";
            this.PackingSpec.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.PackingSpec.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsUserData, "CustomerData.PackingSpecDetail", true));
            this.PackingSpec.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
            this.PackingSpec.FocusHighlightEnabled = true;
            this.PackingSpec.Location = new System.Drawing.Point(82, 150);
            this.PackingSpec.MinimumSize = new System.Drawing.Size(260, 0);
            this.PackingSpec.Multiline = true;
            this.PackingSpec.Name = "PackingSpec";
            this.PackingSpec.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.PackingSpec.Size = new System.Drawing.Size(260, 50);
            this.PackingSpec.TabIndex = 431;
            this.PackingSpec.Tag = INPUTCONTROL;
            this.PackingSpec.WatermarkText = "Packing specification details";
            this.PackingSpec.Enter += new System.EventHandler(this.Quote_Enter);

            // 
            // DeliveryDetails
            // 
            this.DeliveryDetails.AcceptsReturn = true;
            this.DeliveryDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DeliveryDetails.BackColor = System.Drawing.SystemColors.Window;
            this.DeliveryDetails.Border.Class = "TextBoxBorder";
            this.DeliveryDetails.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DeliveryDetails.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsUserData, "CustomerData.DeliveryDetail", true));
            this.DeliveryDetails.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
            this.DeliveryDetails.FocusHighlightEnabled = true;
            this.DeliveryDetails.Location = new System.Drawing.Point(82, 94);
            this.DeliveryDetails.Multiline = true;
            this.DeliveryDetails.Name = "DeliveryDetails";
            this.DeliveryDetails.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.DeliveryDetails.Size = new System.Drawing.Size(172, 50);
            this.DeliveryDetails.TabIndex = 421;
            this.DeliveryDetails.Tag = INPUTCONTROL;
            this.DeliveryDetails.WatermarkText = "Delivery; e.g. FOB; CIF etc.";
            this.DeliveryDetails.Enter += new System.EventHandler(this.Quote_Enter);
            this.DeliveryDetails.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.InputControl_KeyPress);

            // 
            // DeliveryPrice
            // 
            this.DeliveryPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DeliveryPrice.BackColor = System.Drawing.SystemColors.Window;
            this.DeliveryPrice.Border.Class = "TextBoxBorder";
            this.DeliveryPrice.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DeliveryPrice.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsUserData, "CustomerData.DeliveryPrice", true));
            this.DeliveryPrice.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
            this.DeliveryPrice.FocusHighlightEnabled = true;
            this.DeliveryPrice.Location = new System.Drawing.Point(260, 94);
            this.DeliveryPrice.Name = "DeliveryPrice";
            this.DeliveryPrice.Size = new System.Drawing.Size(82, 20);
            this.DeliveryPrice.TabIndex = 422;
            this.DeliveryPrice.Tag = INPUTCONTROL;
            this.DeliveryPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.DeliveryPrice.WatermarkText = "Delivery price";
            this.DeliveryPrice.Enter += new System.EventHandler(this.Quote_Enter);
            this.DeliveryPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.InputControl_KeyPress);

            // pnlQuotePrivateNotesAndPrice
            // 
            this.pnlQuotePrivateNotesAndPrice.Controls.Add(this.DrawingRef);
            this.pnlQuotePrivateNotesAndPrice.Controls.Add(this.ResultsPrivateNotes);
            this.pnlQuotePrivateNotesAndPrice.Controls.Add(this.lblSellPrice);
            this.pnlQuotePrivateNotesAndPrice.Controls.Add(this.lblDrawingRef);
            this.pnlQuotePrivateNotesAndPrice.Controls.Add(this.ListPrice);
            this.pnlQuotePrivateNotesAndPrice.Controls.Add(this.Discount);
            this.pnlQuotePrivateNotesAndPrice.Controls.Add(this.ResultsQuotationNotes);
            this.pnlQuotePrivateNotesAndPrice.Controls.Add(this.SellPrice);
            this.pnlQuotePrivateNotesAndPrice.Controls.Add(this.lblListPrice);
            this.pnlQuotePrivateNotesAndPrice.Controls.Add(this.lblDiscount);
            // pnlQuotePrivateNotesAndPrice
            // 
            this.pnlQuotePrivateNotesAndPrice.Location = new System.Drawing.Point(0, 1904);
            this.pnlQuotePrivateNotesAndPrice.MinimumSize = new System.Drawing.Size(356, 356);
            this.pnlQuotePrivateNotesAndPrice.Name = "pnlQuotePrivateNotesAndPrice";
            this.pnlQuotePrivateNotesAndPrice.Size = new System.Drawing.Size(356, 356);
            this.pnlQuotePrivateNotesAndPrice.TabIndex = 150;

            // 
            // DrawingRef
            // 
            this.DrawingRef.BackColor = System.Drawing.SystemColors.Window;
            this.DrawingRef.Border.Class = "TextBoxBorder";
            this.DrawingRef.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DrawingRef.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
            this.DrawingRef.FocusHighlightEnabled = true;
            this.DrawingRef.Location = new System.Drawing.Point(82, 333);
            this.DrawingRef.MinimumSize = new System.Drawing.Size(252, 0);
            this.DrawingRef.Name = "DrawingRef";
            this.DrawingRef.Size = new System.Drawing.Size(260, 20);
            this.DrawingRef.TabIndex = 233;
            this.DrawingRef.Tag = INPUTCONTROL;
            this.DrawingRef.WatermarkText = "Enter drawing reference";
            this.DrawingRef.Enter += new System.EventHandler(this.Results_Enter);
            this.DrawingRef.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.InputControl_KeyPress);

            // 
            // ResultsPrivateNotes
            // 
            this.ResultsPrivateNotes.AcceptsReturn = true;
            this.ResultsPrivateNotes.Border.Class = "TextBoxBorder";
            this.ResultsPrivateNotes.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ResultsPrivateNotes.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
            this.ResultsPrivateNotes.FocusHighlightEnabled = true;
            this.ResultsPrivateNotes.Location = new System.Drawing.Point(12, 132);
            this.ResultsPrivateNotes.MinimumSize = new System.Drawing.Size(330, 0);
            this.ResultsPrivateNotes.Multiline = true;
            this.ResultsPrivateNotes.Name = "ResultsPrivateNotes";
            this.ResultsPrivateNotes.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.ResultsPrivateNotes.Size = new System.Drawing.Size(330, 115);
            this.ResultsPrivateNotes.TabIndex = 223;
            this.ResultsPrivateNotes.Tag = INPUTCONTROL;
            this.ResultsPrivateNotes.WatermarkText = "Enter private notes here";
            this.ResultsPrivateNotes.Enter += new System.EventHandler(this.Results_Enter);

            // 
            // lblSellPrice
            // 
            this.lblSellPrice.Location = new System.Drawing.Point(5, 307);
            this.lblSellPrice.Name = "lblSellPrice";
            this.lblSellPrice.Size = new System.Drawing.Size(72, 20);
            this.lblSellPrice.TabIndex = 230;
            this.lblSellPrice.Text = "Sell Price";
            this.lblSellPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // 
            // lblDrawingRef
            // 
            this.lblDrawingRef.Location = new System.Drawing.Point(4, 333);
            this.lblDrawingRef.Name = "lblDrawingRef";
            this.lblDrawingRef.Size = new System.Drawing.Size(73, 20);
            this.lblDrawingRef.TabIndex = 232;
            this.lblDrawingRef.Text = "Drawing Ref.";
            this.lblDrawingRef.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // 
            // ListPrice
            // 
            this.ListPrice.BackColor = System.Drawing.SystemColors.Window;
            this.ListPrice.Border.Class = "TextBoxBorder";
            this.ListPrice.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ListPrice.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
            this.ListPrice.FocusHighlightEnabled = true;
            this.ListPrice.Location = new System.Drawing.Point(82, 257);
            this.ListPrice.Name = "ListPrice";
            this.ListPrice.Size = new System.Drawing.Size(82, 20);
            this.ListPrice.TabIndex = 227;
            this.ListPrice.Tag = INPUTCONTROL;
            this.ListPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ListPrice.WatermarkText = "List Price";
            this.ListPrice.Enter += new System.EventHandler(this.Results_Enter);
            this.ListPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.InputControl_KeyPress);

            // 
            // Discount
            // 
            this.Discount.BackColor = System.Drawing.SystemColors.Window;
            this.Discount.Border.Class = "TextBoxBorder";
            this.Discount.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Discount.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
            this.Discount.FocusHighlightEnabled = true;
            this.Discount.Location = new System.Drawing.Point(82, 283);
            this.Discount.Name = "Discount";
            this.Discount.Size = new System.Drawing.Size(82, 20);
            this.Discount.TabIndex = 229;
            this.Discount.Tag = INPUTCONTROL;
            this.Discount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Discount.WatermarkText = "Discount";
            this.Discount.Enter += new System.EventHandler(this.Results_Enter);
            this.Discount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.InputControl_KeyPress);

            // 
            // ResultsQuotationNotes
            // 
            this.ResultsQuotationNotes.AcceptsReturn = true;
            this.ResultsQuotationNotes.Border.Class = "TextBoxBorder";
            this.ResultsQuotationNotes.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ResultsQuotationNotes.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
            this.ResultsQuotationNotes.FocusHighlightEnabled = true;
            this.ResultsQuotationNotes.Location = new System.Drawing.Point(12, 6);
            this.ResultsQuotationNotes.MinimumSize = new System.Drawing.Size(330, 0);
            this.ResultsQuotationNotes.Multiline = true;
            this.ResultsQuotationNotes.Name = "ResultsQuotationNotes";
            this.ResultsQuotationNotes.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.ResultsQuotationNotes.Size = new System.Drawing.Size(330, 115);
            this.ResultsQuotationNotes.TabIndex = 222;
            this.ResultsQuotationNotes.Tag = INPUTCONTROL;
            this.ResultsQuotationNotes.WatermarkText = "Enter quotation notes here";

            // 
            // SellPrice
            // 
            this.SellPrice.BackColor = System.Drawing.SystemColors.Window;
            this.SellPrice.Border.Class = "TextBoxBorder";
            this.SellPrice.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.SellPrice.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
            this.SellPrice.FocusHighlightEnabled = true;
            this.SellPrice.Location = new System.Drawing.Point(82, 307);
            this.SellPrice.Name = "SellPrice";
            this.SellPrice.Size = new System.Drawing.Size(82, 20);
            this.SellPrice.TabIndex = 231;
            this.SellPrice.Tag = INPUTCONTROL;
            this.SellPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.SellPrice.WatermarkText = "Sell Price";
            this.SellPrice.Enter += new System.EventHandler(this.Results_Enter);
            this.SellPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.InputControl_KeyPress);

            // 
            // lblListPrice
            // 
            this.lblListPrice.Location = new System.Drawing.Point(5, 257);
            this.lblListPrice.Name = "lblListPrice";
            this.lblListPrice.Size = new System.Drawing.Size(72, 20);
            this.lblListPrice.TabIndex = 226;
            this.lblListPrice.Text = "List Price";
            this.lblListPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // 
            // lblDiscount
            // 
            this.lblDiscount.Location = new System.Drawing.Point(5, 283);
            this.lblDiscount.Name = "lblDiscount";
            this.lblDiscount.Size = new System.Drawing.Size(72, 20);
            this.lblDiscount.TabIndex = 228;
            this.lblDiscount.Text = "Discount";
            this.lblDiscount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // 
            // pnlQuoteInformation
            // 
            this.pnlQuoteInformation.Controls.Add(this.OurQuoteReference);
            this.pnlQuoteInformation.Controls.Add(this.lblQuote);
            this.pnlQuoteInformation.Controls.Add(this.lblOurJobRef);
            this.pnlQuoteInformation.Controls.Add(this.lblCurrency);
            this.pnlQuoteInformation.Controls.Add(this.OurJobReference);
            this.pnlQuoteInformation.Controls.Add(this.Currency);
            this.pnlQuoteInformation.Controls.Add(this.lblOurQuoteRef);
            this.pnlQuoteInformation.Controls.Add(this.lblQuoteValidity);
            this.pnlQuoteInformation.Controls.Add(this.Validity);
            this.pnlQuoteInformation.Controls.Add(this.Delivery);
            this.pnlQuoteInformation.Controls.Add(this.lblQuoteDelivery);
            // 
            // pnlQuoteInformation
            // 
            this.pnlQuoteInformation.Location = new System.Drawing.Point(0, 2574);
            this.pnlQuoteInformation.Name = "pnlQuoteInformation";
            this.pnlQuoteInformation.Size = new System.Drawing.Size(355, 170);
            this.pnlQuoteInformation.TabIndex = 170;
            
            // 
            // OurQuoteReference
            // 
            this.OurQuoteReference.Border.Class = "TextBoxBorder";
            this.OurQuoteReference.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.OurQuoteReference.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsUserData, "CustomerData.OurQuoteReference", true));
            this.OurQuoteReference.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
            this.OurQuoteReference.FocusHighlightEnabled = true;
            this.OurQuoteReference.Location = new System.Drawing.Point(82, 140);
            this.OurQuoteReference.MinimumSize = new System.Drawing.Size(260, 0);
            this.OurQuoteReference.Name = "OurQuoteReference";
            this.OurQuoteReference.Size = new System.Drawing.Size(260, 20);
            this.OurQuoteReference.TabIndex = 341;
            this.OurQuoteReference.Tag = INPUTCONTROL;
            this.OurQuoteReference.WatermarkText = "Enter our Quote reference";
            this.OurQuoteReference.Enter += new System.EventHandler(this.Quote_Enter);
            this.OurQuoteReference.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.InputControl_KeyPress);

            // 
            // lblQuote
            // 
            this.lblQuote.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQuote.ForeColor = System.Drawing.Color.DarkOrange;
            this.lblQuote.Location = new System.Drawing.Point(10, 8);
            this.lblQuote.Name = "lblQuote";
            this.lblQuote.Size = new System.Drawing.Size(164, 20);
            this.lblQuote.TabIndex = 300;
            this.lblQuote.Text = "Quote Information";
            this.lblQuote.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblQuote.UseMnemonic = false;

            // 
            // lblOurJobRef
            // 
            this.lblOurJobRef.Location = new System.Drawing.Point(7, 114);
            this.lblOurJobRef.Name = "lblOurJobRef";
            this.lblOurJobRef.Size = new System.Drawing.Size(70, 20);
            this.lblOurJobRef.TabIndex = 330;
            this.lblOurJobRef.Text = "Our Ref.";
            this.lblOurJobRef.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // 
            // lblCurrency
            // 
            this.lblCurrency.Location = new System.Drawing.Point(7, 36);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new System.Drawing.Size(70, 20);
            this.lblCurrency.TabIndex = 301;
            this.lblCurrency.Text = "Currency";
            this.lblCurrency.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // 
            // OurJobReference
            // 
            this.OurJobReference.Border.Class = "TextBoxBorder";
            this.OurJobReference.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.OurJobReference.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsUserData, "CustomerData.OurJobReference", true));
            this.OurJobReference.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
            this.OurJobReference.FocusHighlightEnabled = true;
            this.OurJobReference.Location = new System.Drawing.Point(82, 114);
            this.OurJobReference.MinimumSize = new System.Drawing.Size(260, 0);
            this.OurJobReference.Name = "OurJobReference";
            this.OurJobReference.Size = new System.Drawing.Size(260, 20);
            this.OurJobReference.TabIndex = 331;
            this.OurJobReference.Tag = INPUTCONTROL;
            this.OurJobReference.WatermarkText = "Enter our Job/Project reference";
            this.OurJobReference.Enter += new System.EventHandler(this.Quote_Enter);
            this.OurJobReference.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.InputControl_KeyPress);

            // 
            // Currency
            // 
            this.Currency.BackColor = System.Drawing.SystemColors.Window;
            this.Currency.Border.Class = "TextBoxBorder";
            this.Currency.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Currency.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsUserData, "CustomerData.Currency", true));
            this.Currency.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
            this.Currency.FocusHighlightEnabled = true;
            this.Currency.Location = new System.Drawing.Point(82, 36);
            this.Currency.Name = "Currency";
            this.Currency.Size = new System.Drawing.Size(92, 20);
            this.Currency.TabIndex = 302;
            this.Currency.Tag = INPUTCONTROL;
            this.Currency.WatermarkText = "Currency";
            this.Currency.Enter += new System.EventHandler(this.Quote_Enter);
            this.Currency.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.InputControl_KeyPress);

            // 
            // lblOurQuoteRef
            // 
            this.lblOurQuoteRef.Location = new System.Drawing.Point(7, 140);
            this.lblOurQuoteRef.Name = "lblOurQuoteRef";
            this.lblOurQuoteRef.Size = new System.Drawing.Size(70, 20);
            this.lblOurQuoteRef.TabIndex = 340;
            this.lblOurQuoteRef.Text = "Quote Ref.";
            this.lblOurQuoteRef.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // 
            // lblQuoteValidity
            // 
            this.lblQuoteValidity.Location = new System.Drawing.Point(7, 62);
            this.lblQuoteValidity.Name = "lblQuoteValidity";
            this.lblQuoteValidity.Size = new System.Drawing.Size(70, 20);
            this.lblQuoteValidity.TabIndex = 310;
            this.lblQuoteValidity.Text = "Validity";
            this.lblQuoteValidity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // 
            // Validity
            // 
            this.Validity.BackColor = System.Drawing.SystemColors.Window;
            this.Validity.Border.Class = "TextBoxBorder";
            this.Validity.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Validity.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsUserData, "CustomerData.QuoteValidity", true));
            this.Validity.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
            this.Validity.FocusHighlightEnabled = true;
            this.Validity.Location = new System.Drawing.Point(82, 62);
            this.Validity.Name = "Validity";
            this.Validity.Size = new System.Drawing.Size(260, 20);
            this.Validity.TabIndex = 311;
            this.Validity.Tag = INPUTCONTROL;
            this.Validity.WatermarkText = "Validity period";
            this.Validity.Enter += new System.EventHandler(this.Quote_Enter);
            this.Validity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.InputControl_KeyPress);

            // 
            // Delivery
            // 
            this.Delivery.BackColor = System.Drawing.SystemColors.Window;
            this.Delivery.Border.Class = "TextBoxBorder";
            this.Delivery.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Delivery.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsUserData, "CustomerData.DeliveryEstimate", true));
            this.Delivery.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
            this.Delivery.FocusHighlightEnabled = true;
            this.Delivery.Location = new System.Drawing.Point(82, 88);
            this.Delivery.Name = "Delivery";
            this.Delivery.Size = new System.Drawing.Size(260, 20);
            this.Delivery.TabIndex = 321;
            this.Delivery.Tag = INPUTCONTROL;
            this.Delivery.WatermarkText = "Delivery weeks";
            this.Delivery.Enter += new System.EventHandler(this.Quote_Enter);
            this.Delivery.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.InputControl_KeyPress);

            // 
            // lblQuoteDelivery
            // 
            this.lblQuoteDelivery.Location = new System.Drawing.Point(7, 88);
            this.lblQuoteDelivery.Name = "lblQuoteDelivery";
            this.lblQuoteDelivery.Size = new System.Drawing.Size(70, 20);
            this.lblQuoteDelivery.TabIndex = 320;
            this.lblQuoteDelivery.Text = "Delivery";
            this.lblQuoteDelivery.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // 
            // pnlCustomer
            // 
            this.pnlCustomer.Controls.Add(this.TheirReference);
            this.pnlCustomer.Controls.Add(this.lblCustomer);
            this.pnlCustomer.Controls.Add(this.CustomerName);
            this.pnlCustomer.Controls.Add(this.lblCoName);
            this.pnlCustomer.Controls.Add(this.pnlFileSpecific);
            this.pnlCustomer.Controls.Add(this.CoName);
            this.pnlCustomer.Controls.Add(this.lblAddress);
            this.pnlCustomer.Controls.Add(this.Phone);
            this.pnlCustomer.Controls.Add(this.Address);
            this.pnlCustomer.Controls.Add(this.lblCustomerPhone);
            this.pnlCustomer.Controls.Add(this.btnCustomerData);
            this.pnlCustomer.Controls.Add(this.FAX);
            this.pnlCustomer.Controls.Add(this.lblTheirRef);
            this.pnlCustomer.Controls.Add(this.lblCustomerFax);
            this.pnlCustomer.Controls.Add(this.lblCustomerEmail);
            this.pnlCustomer.Controls.Add(this.Email);
            // 
            // pnlCustomer
            // 
            this.pnlCustomer.Location = new System.Drawing.Point(0, 2263);
            this.pnlCustomer.Name = "pnlCustomer";
            this.pnlCustomer.Size = new System.Drawing.Size(355, 311);
            this.pnlCustomer.TabIndex = 160;
            
            // 
            // TheirReference
            // 
            this.TheirReference.Border.Class = "TextBoxBorder";
            this.TheirReference.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TheirReference.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsUserData, "CustomerData.CustomerReference", true));
            this.TheirReference.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
            this.TheirReference.FocusHighlightEnabled = true;
            this.TheirReference.Location = new System.Drawing.Point(82, 268);
            this.TheirReference.MinimumSize = new System.Drawing.Size(260, 0);
            this.TheirReference.Name = "TheirReference";
            this.TheirReference.Size = new System.Drawing.Size(260, 20);
            this.TheirReference.TabIndex = 255;
            this.TheirReference.Tag = INPUTCONTROL;
            this.TheirReference.WatermarkText = "Enter their reference";
            this.TheirReference.Enter += new System.EventHandler(this.Customer_Enter);
            this.TheirReference.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.InputControl_KeyPress);

            // 
            // lblCustomer
            // 
            this.lblCustomer.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomer.ForeColor = System.Drawing.Color.DarkOrange;
            this.lblCustomer.Location = new System.Drawing.Point(6, 37);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(81, 20);
            this.lblCustomer.TabIndex = 235;
            this.lblCustomer.Text = "Customer";
            this.lblCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // 
            // CustomerName
            // 
            this.CustomerName.Border.Class = "TextBoxBorder";
            this.CustomerName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CustomerName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsUserData, "CustomerData.CustomerName", true));
            this.CustomerName.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
            this.CustomerName.FocusHighlightEnabled = true;
            this.CustomerName.Location = new System.Drawing.Point(118, 37);
            this.CustomerName.MinimumSize = new System.Drawing.Size(224, 0);
            this.CustomerName.Name = "CustomerName";
            this.CustomerName.Size = new System.Drawing.Size(224, 20);
            this.CustomerName.TabIndex = 237;
            this.CustomerName.Tag = INPUTCONTROL;
            this.CustomerName.WatermarkText = "Enter Contact name";
            this.CustomerName.Enter += new System.EventHandler(this.Customer_Enter);
            this.CustomerName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.InputControl_KeyPress);

            // 
            // lblCoName
            // 
            this.lblCoName.Location = new System.Drawing.Point(7, 62);
            this.lblCoName.Name = "lblCoName";
            this.lblCoName.Size = new System.Drawing.Size(70, 20);
            this.lblCoName.TabIndex = 238;
            this.lblCoName.Text = "Company";
            this.lblCoName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // 
            // pnlFileSpecific
            // 
            this.pnlFileSpecific.CanvasColor = System.Drawing.SystemColors.Window;
            this.pnlFileSpecific.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pnlFileSpecific.DrawTitleBox = false;
            this.pnlFileSpecific.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlFileSpecific.Location = new System.Drawing.Point(12, 5);
            this.pnlFileSpecific.MinimumSize = new System.Drawing.Size(330, 0);
            this.pnlFileSpecific.Name = "pnlFileSpecific";
            this.pnlFileSpecific.Size = new System.Drawing.Size(330, 18);
            this.pnlFileSpecific.Style.BackColor = System.Drawing.SystemColors.Window;
            this.pnlFileSpecific.Style.BackColor2 = System.Drawing.SystemColors.Window;
            this.pnlFileSpecific.Style.BackColorGradientAngle = 90;
            this.pnlFileSpecific.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlFileSpecific.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.pnlFileSpecific.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlFileSpecific.Style.BorderLeftWidth = 1;
            this.pnlFileSpecific.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlFileSpecific.Style.BorderRightWidth = 1;
            this.pnlFileSpecific.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlFileSpecific.Style.BorderTopWidth = 1;
        }
        #endregion
    }
}
