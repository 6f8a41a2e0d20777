namespace FlowSizeTool
{
    partial class frmFlowGraphs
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
            this.flowGraph = new FlowMeter.FlowGraph();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.chkGrid = new System.Windows.Forms.CheckBox();
            this.chkRegions = new System.Windows.Forms.CheckBox();
            this.chkLegend = new System.Windows.Forms.CheckBox();
            this.chkMaxDP = new System.Windows.Forms.CheckBox();
            this.lblError = new System.Windows.Forms.Label();
            this.btnClose = new DevComponents.DotNetBar.ButtonX();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowGraph
            // 
            this.flowGraph.BackColor = System.Drawing.Color.White;
            this.flowGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowGraph.Name = "flowGraph";
            this.flowGraph.TabIndex = 0;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.chkGrid);
            this.pnlBottom.Controls.Add(this.chkRegions);
            this.pnlBottom.Controls.Add(this.chkLegend);
            this.pnlBottom.Controls.Add(this.chkMaxDP);
            this.pnlBottom.Controls.Add(this.lblError);
            this.pnlBottom.Controls.Add(this.btnClose);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(784, 36);
            this.pnlBottom.TabIndex = 1;
            // 
            // chkGrid
            // 
            this.chkGrid.AutoSize = true;
            this.chkGrid.Location = new System.Drawing.Point(10, 10);
            this.chkGrid.Name = "chkGrid";
            this.chkGrid.TabIndex = 0;
            this.chkGrid.Text = "Grid";
            // 
            // chkRegions
            // 
            this.chkRegions.AutoSize = true;
            this.chkRegions.Location = new System.Drawing.Point(70, 10);
            this.chkRegions.Name = "chkRegions";
            this.chkRegions.TabIndex = 1;
            this.chkRegions.Text = "Regions";
            // 
            // chkLegend
            // 
            this.chkLegend.AutoSize = true;
            this.chkLegend.Location = new System.Drawing.Point(150, 10);
            this.chkLegend.Name = "chkLegend";
            this.chkLegend.TabIndex = 2;
            this.chkLegend.Text = "Legend";
            // 
            // chkMaxDP
            // 
            this.chkMaxDP.AutoSize = true;
            this.chkMaxDP.Location = new System.Drawing.Point(230, 10);
            this.chkMaxDP.Name = "chkMaxDP";
            this.chkMaxDP.TabIndex = 3;
            this.chkMaxDP.Text = "Max DP";
            // 
            // lblError
            // 
            this.lblError.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblError.ForeColor = System.Drawing.Color.Red;
            this.lblError.Location = new System.Drawing.Point(310, 10);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(380, 20);
            this.lblError.TabIndex = 4;
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(700, 6);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 24);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "Close";
            // 
            // frmFlowGraphs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.flowGraph);
            this.Controls.Add(this.pnlBottom);
            this.MinimumSize = new System.Drawing.Size(400, 300);
            this.Name = "frmFlowGraphs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Flow graph";
            this.Load += new System.EventHandler(this.frmFlowGraphs_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmFlowGraphs_FormClosing);
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private FlowMeter.FlowGraph flowGraph;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.CheckBox chkGrid;
        private System.Windows.Forms.CheckBox chkRegions;
        private System.Windows.Forms.CheckBox chkLegend;
        private System.Windows.Forms.CheckBox chkMaxDP;
        private System.Windows.Forms.Label lblError;
        private DevComponents.DotNetBar.ButtonX btnClose;
    }
}
