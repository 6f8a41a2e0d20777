namespace UtilityForms
{
    partial class frmPipeSizes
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
            this.lblInstructions = new DevComponents.DotNetBar.LabelX();
            this.lblNominalSize = new System.Windows.Forms.Label();
            this.cmbNominalSize = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblSchedule = new System.Windows.Forms.Label();
            this.cmbSchedule = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblOutsideDiameter = new System.Windows.Forms.Label();
            this.txtOutsideDiameter = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblInsideDiameter = new System.Windows.Forms.Label();
            this.txtInsideDiameter = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblWallThickness = new System.Windows.Forms.Label();
            this.txtWallThickness = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblInstructions
            // 
            this.lblInstructions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblInstructions.BackgroundStyle.Class = "";
            this.lblInstructions.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblInstructions.Location = new System.Drawing.Point(12, 9);
            this.lblInstructions.Name = "lblInstructions";
            this.lblInstructions.Size = new System.Drawing.Size(296, 56);
            this.lblInstructions.TabIndex = 0;
            this.lblInstructions.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.lblInstructions.WordWrap = true;
            // 
            // lblNominalSize
            // 
            this.lblNominalSize.Location = new System.Drawing.Point(44, 74);
            this.lblNominalSize.Name = "lblNominalSize";
            this.lblNominalSize.Size = new System.Drawing.Size(116, 20);
            this.lblNominalSize.TabIndex = 1;
            this.lblNominalSize.Text = "Nominal size";
            this.lblNominalSize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbNominalSize
            // 
            this.cmbNominalSize.DisplayMember = "NominalSize";
            this.cmbNominalSize.ValueMember = "NominalSize";
            this.cmbNominalSize.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbNominalSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNominalSize.FormattingEnabled = true;
            this.cmbNominalSize.ItemHeight = 14;
            this.cmbNominalSize.Location = new System.Drawing.Point(166, 74);
            this.cmbNominalSize.Name = "cmbNominalSize";
            this.cmbNominalSize.Size = new System.Drawing.Size(116, 20);
            this.cmbNominalSize.TabIndex = 2;
            this.cmbNominalSize.SelectedIndexChanged += new System.EventHandler(this.Size_SelectedIndexChanged);
            // 
            // lblSchedule
            // 
            this.lblSchedule.Location = new System.Drawing.Point(44, 100);
            this.lblSchedule.Name = "lblSchedule";
            this.lblSchedule.Size = new System.Drawing.Size(116, 20);
            this.lblSchedule.TabIndex = 3;
            this.lblSchedule.Text = "Schedule";
            this.lblSchedule.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbSchedule
            // 
            this.cmbSchedule.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbSchedule.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSchedule.FormattingEnabled = true;
            this.cmbSchedule.ItemHeight = 14;
            this.cmbSchedule.Location = new System.Drawing.Point(166, 100);
            this.cmbSchedule.Name = "cmbSchedule";
            this.cmbSchedule.Size = new System.Drawing.Size(116, 20);
            this.cmbSchedule.TabIndex = 4;
            this.cmbSchedule.SelectedIndexChanged += new System.EventHandler(this.Size_SelectedIndexChanged);
            // 
            // lblOutsideDiameter
            // 
            this.lblOutsideDiameter.Location = new System.Drawing.Point(20, 140);
            this.lblOutsideDiameter.Name = "lblOutsideDiameter";
            this.lblOutsideDiameter.Size = new System.Drawing.Size(140, 20);
            this.lblOutsideDiameter.TabIndex = 5;
            this.lblOutsideDiameter.Text = "Outside diameter (mm)";
            this.lblOutsideDiameter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtOutsideDiameter
            // 
            this.txtOutsideDiameter.BackColor = System.Drawing.SystemColors.Window;
            this.txtOutsideDiameter.Border.Class = "TextBoxBorder";
            this.txtOutsideDiameter.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtOutsideDiameter.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
            this.txtOutsideDiameter.FocusHighlightEnabled = true;
            this.txtOutsideDiameter.Location = new System.Drawing.Point(166, 140);
            this.txtOutsideDiameter.Name = "txtOutsideDiameter";
            this.txtOutsideDiameter.Size = new System.Drawing.Size(116, 20);
            this.txtOutsideDiameter.TabIndex = 6;
            this.txtOutsideDiameter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOutsideDiameter.WatermarkText = "Outside diameter";
            this.txtOutsideDiameter.WordWrap = false;
            this.txtOutsideDiameter.TextChanged += new System.EventHandler(this.Dimension_TextChanged);
            // 
            // lblInsideDiameter
            // 
            this.lblInsideDiameter.Location = new System.Drawing.Point(20, 166);
            this.lblInsideDiameter.Name = "lblInsideDiameter";
            this.lblInsideDiameter.Size = new System.Drawing.Size(140, 20);
            this.lblInsideDiameter.TabIndex = 7;
            this.lblInsideDiameter.Text = "Inside diameter (mm)";
            this.lblInsideDiameter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtInsideDiameter
            // 
            this.txtInsideDiameter.BackColor = System.Drawing.SystemColors.Window;
            this.txtInsideDiameter.Border.Class = "TextBoxBorder";
            this.txtInsideDiameter.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtInsideDiameter.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
            this.txtInsideDiameter.FocusHighlightEnabled = true;
            this.txtInsideDiameter.Location = new System.Drawing.Point(166, 166);
            this.txtInsideDiameter.Name = "txtInsideDiameter";
            this.txtInsideDiameter.Size = new System.Drawing.Size(116, 20);
            this.txtInsideDiameter.TabIndex = 8;
            this.txtInsideDiameter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInsideDiameter.WatermarkText = "Inside diameter";
            this.txtInsideDiameter.WordWrap = false;
            this.txtInsideDiameter.TextChanged += new System.EventHandler(this.Dimension_TextChanged);
            // 
            // lblWallThickness
            // 
            this.lblWallThickness.Location = new System.Drawing.Point(20, 192);
            this.lblWallThickness.Name = "lblWallThickness";
            this.lblWallThickness.Size = new System.Drawing.Size(140, 20);
            this.lblWallThickness.TabIndex = 9;
            this.lblWallThickness.Text = "Wall thickness (mm)";
            this.lblWallThickness.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtWallThickness
            // 
            this.txtWallThickness.BackColor = System.Drawing.SystemColors.Window;
            this.txtWallThickness.Border.Class = "TextBoxBorder";
            this.txtWallThickness.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtWallThickness.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
            this.txtWallThickness.FocusHighlightEnabled = true;
            this.txtWallThickness.Location = new System.Drawing.Point(166, 192);
            this.txtWallThickness.Name = "txtWallThickness";
            this.txtWallThickness.Size = new System.Drawing.Size(116, 20);
            this.txtWallThickness.TabIndex = 10;
            this.txtWallThickness.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWallThickness.WatermarkText = "Wall thickness";
            this.txtWallThickness.WordWrap = false;
            this.txtWallThickness.TextChanged += new System.EventHandler(this.Dimension_TextChanged);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(152, 232);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 11;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(233, 232);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmPipeSizes
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(320, 267);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtWallThickness);
            this.Controls.Add(this.lblWallThickness);
            this.Controls.Add(this.txtInsideDiameter);
            this.Controls.Add(this.lblInsideDiameter);
            this.Controls.Add(this.txtOutsideDiameter);
            this.Controls.Add(this.lblOutsideDiameter);
            this.Controls.Add(this.cmbSchedule);
            this.Controls.Add(this.lblSchedule);
            this.Controls.Add(this.cmbNominalSize);
            this.Controls.Add(this.lblNominalSize);
            this.Controls.Add(this.lblInstructions);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(336, 306);
            this.Name = "frmPipeSizes";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pipe Sizes";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPipeSizes_FormClosing);
            this.Load += new System.EventHandler(this.frmPipeSizes_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.LabelX lblInstructions;
        private System.Windows.Forms.Label lblNominalSize;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbNominalSize;
        private System.Windows.Forms.Label lblSchedule;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbSchedule;
        private System.Windows.Forms.Label lblOutsideDiameter;
        private DevComponents.DotNetBar.Controls.TextBoxX txtOutsideDiameter;
        private System.Windows.Forms.Label lblInsideDiameter;
        private DevComponents.DotNetBar.Controls.TextBoxX txtInsideDiameter;
        private System.Windows.Forms.Label lblWallThickness;
        private DevComponents.DotNetBar.Controls.TextBoxX txtWallThickness;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
