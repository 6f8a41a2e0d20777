namespace FlowSizeTool
{
    partial class frmUserCustomLengths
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUserCustomLengths));
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblInfo = new DevComponents.DotNetBar.LabelX();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.txtUnsupportedLength = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.chkUserUnsupportedLength = new System.Windows.Forms.CheckBox();
            this.chkUserInsertedLength = new System.Windows.Forms.CheckBox();
            this.txtInsertedLength = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.chkUserRetractedLength = new System.Windows.Forms.CheckBox();
            this.txtRetractedLength = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblUnitsInserted = new System.Windows.Forms.Label();
            this.lblUnitsRetracted = new System.Windows.Forms.Label();
            this.lblUnitsUnsupported = new System.Windows.Forms.Label();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(49, 14);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(159, 14);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblInfo
            // 
            this.lblInfo.BackgroundStyle.Class = "";
            this.lblInfo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.lblInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblInfo.Location = new System.Drawing.Point(0, 0);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.PaddingLeft = 5;
            this.lblInfo.PaddingRight = 5;
            this.lblInfo.PaddingTop = 5;
            this.lblInfo.Size = new System.Drawing.Size(277, 100);
            this.lblInfo.TabIndex = 0;
            this.lblInfo.Text = resources.GetString("lblInfo.Text");
            this.lblInfo.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.lblInfo.UseMnemonic = false;
            this.lblInfo.WordWrap = true;
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.Color.Transparent;
            this.pnlBottom.Controls.Add(this.btnCancel);
            this.pnlBottom.Controls.Add(this.btnOK);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 281);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(277, 49);
            this.pnlBottom.TabIndex = 10;
            // 
            // txtUnsupportedLength
            // 
            this.txtUnsupportedLength.BackColor = System.Drawing.SystemColors.Window;
            this.txtUnsupportedLength.Border.Class = "TextBoxBorder";
            this.txtUnsupportedLength.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.txtUnsupportedLength.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
            this.txtUnsupportedLength.FocusHighlightEnabled = true;
            this.txtUnsupportedLength.Location = new System.Drawing.Point(49, 129);
            this.txtUnsupportedLength.Name = "txtUnsupportedLength";
            this.txtUnsupportedLength.Size = new System.Drawing.Size(87, 20);
            this.txtUnsupportedLength.TabIndex = 2;
            this.txtUnsupportedLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtUnsupportedLength.WatermarkText = "Length";
            this.txtUnsupportedLength.WordWrap = false;
            // 
            // chkUserUnsupportedLength
            // 
            this.chkUserUnsupportedLength.AutoSize = true;
            this.chkUserUnsupportedLength.Location = new System.Drawing.Point(49, 106);
            this.chkUserUnsupportedLength.Name = "chkUserUnsupportedLength";
            this.chkUserUnsupportedLength.Size = new System.Drawing.Size(166, 17);
            this.chkUserUnsupportedLength.TabIndex = 1;
            this.chkUserUnsupportedLength.Text = "Override Unsupported Length";
            this.chkUserUnsupportedLength.UseVisualStyleBackColor = true;
            this.chkUserUnsupportedLength.CheckedChanged += new System.EventHandler(this.UserUnsupportedLength_CheckedChanged);
            // 
            // chkUserInsertedLength
            // 
            this.chkUserInsertedLength.AutoSize = true;
            this.chkUserInsertedLength.Location = new System.Drawing.Point(49, 165);
            this.chkUserInsertedLength.Name = "chkUserInsertedLength";
            this.chkUserInsertedLength.Size = new System.Drawing.Size(143, 17);
            this.chkUserInsertedLength.TabIndex = 4;
            this.chkUserInsertedLength.Text = "Override Inserted Length";
            this.chkUserInsertedLength.UseVisualStyleBackColor = true;
            this.chkUserInsertedLength.CheckedChanged += new System.EventHandler(this.UserInsertedLength_CheckedChanged);
            // 
            // txtInsertedLength
            // 
            this.txtInsertedLength.BackColor = System.Drawing.SystemColors.Window;
            this.txtInsertedLength.Border.Class = "TextBoxBorder";
            this.txtInsertedLength.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.txtInsertedLength.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
            this.txtInsertedLength.FocusHighlightEnabled = true;
            this.txtInsertedLength.Location = new System.Drawing.Point(49, 188);
            this.txtInsertedLength.Name = "txtInsertedLength";
            this.txtInsertedLength.Size = new System.Drawing.Size(87, 20);
            this.txtInsertedLength.TabIndex = 5;
            this.txtInsertedLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInsertedLength.WatermarkText = "Length";
            this.txtInsertedLength.WordWrap = false;
            // 
            // chkUserRetractedLength
            // 
            this.chkUserRetractedLength.AutoSize = true;
            this.chkUserRetractedLength.Location = new System.Drawing.Point(49, 224);
            this.chkUserRetractedLength.Name = "chkUserRetractedLength";
            this.chkUserRetractedLength.Size = new System.Drawing.Size(152, 17);
            this.chkUserRetractedLength.TabIndex = 7;
            this.chkUserRetractedLength.Text = "Override Retracted Length";
            this.chkUserRetractedLength.UseVisualStyleBackColor = true;
            this.chkUserRetractedLength.CheckedChanged += new System.EventHandler(this.UserRetractedLength_CheckedChanged);
            // 
            // txtRetractedLength
            // 
            this.txtRetractedLength.BackColor = System.Drawing.SystemColors.Window;
            this.txtRetractedLength.Border.Class = "TextBoxBorder";
            this.txtRetractedLength.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.txtRetractedLength.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
            this.txtRetractedLength.FocusHighlightEnabled = true;
            this.txtRetractedLength.Location = new System.Drawing.Point(49, 247);
            this.txtRetractedLength.Name = "txtRetractedLength";
            this.txtRetractedLength.Size = new System.Drawing.Size(87, 20);
            this.txtRetractedLength.TabIndex = 8;
            this.txtRetractedLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRetractedLength.WatermarkText = "Length";
            this.txtRetractedLength.WordWrap = false;
            // 
            // lblUnitsInserted
            // 
            this.lblUnitsInserted.AutoSize = true;
            this.lblUnitsInserted.Location = new System.Drawing.Point(142, 190);
            this.lblUnitsInserted.Name = "lblUnitsInserted";
            this.lblUnitsInserted.Size = new System.Drawing.Size(35, 13);
            this.lblUnitsInserted.TabIndex = 6;
            this.lblUnitsInserted.Text = "label1";
            // 
            // lblUnitsRetracted
            // 
            this.lblUnitsRetracted.AutoSize = true;
            this.lblUnitsRetracted.Location = new System.Drawing.Point(142, 249);
            this.lblUnitsRetracted.Name = "lblUnitsRetracted";
            this.lblUnitsRetracted.Size = new System.Drawing.Size(35, 13);
            this.lblUnitsRetracted.TabIndex = 9;
            this.lblUnitsRetracted.Text = "label1";
            // 
            // lblUnitsUnsupported
            // 
            this.lblUnitsUnsupported.AutoSize = true;
            this.lblUnitsUnsupported.Location = new System.Drawing.Point(142, 131);
            this.lblUnitsUnsupported.Name = "lblUnitsUnsupported";
            this.lblUnitsUnsupported.Size = new System.Drawing.Size(35, 13);
            this.lblUnitsUnsupported.TabIndex = 11;
            this.lblUnitsUnsupported.Text = "label1";
            // 
            // frmUserCustomLengths
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(277, 330);
            this.Controls.Add(this.lblUnitsUnsupported);
            this.Controls.Add(this.lblUnitsRetracted);
            this.Controls.Add(this.lblUnitsInserted);
            this.Controls.Add(this.chkUserRetractedLength);
            this.Controls.Add(this.txtRetractedLength);
            this.Controls.Add(this.chkUserInsertedLength);
            this.Controls.Add(this.txtInsertedLength);
            this.Controls.Add(this.chkUserUnsupportedLength);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.txtUnsupportedLength);
            this.Controls.Add(this.pnlBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUserCustomLengths";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Custom Lengths";
            this.Load += new System.EventHandler(this.frmUserCustomLengths_Load);
            this.Shown += new System.EventHandler(this.frmUserCustomLengths_Shown);
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private DevComponents.DotNetBar.LabelX lblInfo;
        private System.Windows.Forms.Panel pnlBottom;
        private DevComponents.DotNetBar.Controls.TextBoxX txtUnsupportedLength;
        private System.Windows.Forms.CheckBox chkUserUnsupportedLength;
        private System.Windows.Forms.CheckBox chkUserInsertedLength;
        private DevComponents.DotNetBar.Controls.TextBoxX txtInsertedLength;
        private System.Windows.Forms.CheckBox chkUserRetractedLength;
        private DevComponents.DotNetBar.Controls.TextBoxX txtRetractedLength;
        private System.Windows.Forms.Label lblUnitsInserted;
        private System.Windows.Forms.Label lblUnitsRetracted;
        private System.Windows.Forms.Label lblUnitsUnsupported;



    }
}
