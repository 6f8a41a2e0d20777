namespace UtilityForms
{
    partial class frmZFactorEffects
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
            this.lblDensityUnits = new System.Windows.Forms.Label();
            this.lblDensity = new DevComponents.DotNetBar.LabelX();
            this.lblFlowUnits = new System.Windows.Forms.Label();
            this.lblFlow = new DevComponents.DotNetBar.LabelX();
            this.picZFactor = new System.Windows.Forms.PictureBox();
            this.lblZFactor = new DevComponents.DotNetBar.LabelX();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picZFactor)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDensityUnits
            // 
            this.lblDensityUnits.Location = new System.Drawing.Point(12, 12);
            this.lblDensityUnits.Name = "lblDensityUnits";
            this.lblDensityUnits.Size = new System.Drawing.Size(80, 20);
            this.lblDensityUnits.TabIndex = 0;
            this.lblDensityUnits.Text = "Density units";
            // 
            // lblDensity
            // 
            this.lblDensity.BackgroundStyle.Class = "";
            this.lblDensity.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDensity.Location = new System.Drawing.Point(98, 12);
            this.lblDensity.Name = "lblDensity";
            this.lblDensity.Size = new System.Drawing.Size(290, 44);
            this.lblDensity.TabIndex = 1;
            this.lblDensity.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.lblDensity.WordWrap = true;
            // 
            // lblFlowUnits
            // 
            this.lblFlowUnits.Location = new System.Drawing.Point(12, 62);
            this.lblFlowUnits.Name = "lblFlowUnits";
            this.lblFlowUnits.Size = new System.Drawing.Size(80, 20);
            this.lblFlowUnits.TabIndex = 2;
            this.lblFlowUnits.Text = "Flow units";
            // 
            // lblFlow
            // 
            this.lblFlow.BackgroundStyle.Class = "";
            this.lblFlow.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblFlow.Location = new System.Drawing.Point(98, 62);
            this.lblFlow.Name = "lblFlow";
            this.lblFlow.Size = new System.Drawing.Size(290, 20);
            this.lblFlow.TabIndex = 3;
            this.lblFlow.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // picZFactor
            // 
            this.picZFactor.Location = new System.Drawing.Point(12, 90);
            this.picZFactor.Name = "picZFactor";
            this.picZFactor.Size = new System.Drawing.Size(376, 60);
            this.picZFactor.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picZFactor.TabIndex = 4;
            this.picZFactor.TabStop = false;
            // 
            // lblZFactor
            // 
            this.lblZFactor.BackgroundStyle.Class = "";
            this.lblZFactor.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblZFactor.Location = new System.Drawing.Point(12, 156);
            this.lblZFactor.Name = "lblZFactor";
            this.lblZFactor.Size = new System.Drawing.Size(376, 72);
            this.lblZFactor.TabIndex = 5;
            this.lblZFactor.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.lblZFactor.WordWrap = true;
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(313, 234);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // frmZFactorEffects
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(400, 269);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblZFactor);
            this.Controls.Add(this.picZFactor);
            this.Controls.Add(this.lblFlow);
            this.Controls.Add(this.lblFlowUnits);
            this.Controls.Add(this.lblDensity);
            this.Controls.Add(this.lblDensityUnits);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmZFactorEffects";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Z Factor Effects";
            ((System.ComponentModel.ISupportInitialize)(this.picZFactor)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblDensityUnits;
        private DevComponents.DotNetBar.LabelX lblDensity;
        private System.Windows.Forms.Label lblFlowUnits;
        private DevComponents.DotNetBar.LabelX lblFlow;
        private System.Windows.Forms.PictureBox picZFactor;
        private DevComponents.DotNetBar.LabelX lblZFactor;
        private System.Windows.Forms.Button btnClose;
    }
}
