namespace JalvoRio
{
	partial class frmProbeField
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
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProbeField));
			this.pnlButtons = new System.Windows.Forms.Panel();
			this.btnExportTableFieldCSV = new DevComponents.DotNetBar.ButtonX();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.propGrid = new DevComponents.DotNetBar.AdvPropertyGrid();
			this.pnlButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.propGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.BackColor = System.Drawing.Color.Transparent;
			this.pnlButtons.Controls.Add(this.btnExportTableFieldCSV);
			this.pnlButtons.Controls.Add(this.btnOK);
			this.pnlButtons.Controls.Add(this.btnCancel);
			this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlButtons.Location = new System.Drawing.Point(0, 256);
			this.pnlButtons.Name = "pnlButtons";
			this.pnlButtons.Size = new System.Drawing.Size(273, 46);
			this.pnlButtons.TabIndex = 2;
			// 
			// btnExportTableFieldCSV
			// 
			this.btnExportTableFieldCSV.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnExportTableFieldCSV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnExportTableFieldCSV.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.btnExportTableFieldCSV.Image = ((System.Drawing.Image)(resources.GetObject("btnExportTableFieldCSV.Image")));
			this.btnExportTableFieldCSV.Location = new System.Drawing.Point(12, 11);
			this.btnExportTableFieldCSV.Name = "btnExportTableFieldCSV";
			this.btnExportTableFieldCSV.Size = new System.Drawing.Size(23, 23);
			this.btnExportTableFieldCSV.TabIndex = 2;
			this.btnExportTableFieldCSV.Click += new System.EventHandler(this.btnExportTableFieldCSV_Click);
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(105, 11);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 0;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(186, 11);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "&Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// propGrid
			// 
			this.propGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.propGrid.GridLinesColor = System.Drawing.Color.WhiteSmoke;
			this.propGrid.HelpType = DevComponents.DotNetBar.ePropertyGridHelpType.SuperTooltip;
			this.propGrid.Location = new System.Drawing.Point(0, 0);
			this.propGrid.Name = "propGrid";
			this.propGrid.SearchBoxVisible = false;
			this.propGrid.Size = new System.Drawing.Size(273, 256);
			this.propGrid.TabIndex = 1;
			this.propGrid.Text = "Data field properties";
			// 
			// frmProbeField
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(273, 302);
			this.Controls.Add(this.propGrid);
			this.Controls.Add(this.pnlButtons);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(200, 250);
			this.Name = "frmProbeField";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Probe field";
			this.Load += new System.EventHandler(this.frmProbeField_Load);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmProbeField_FormClosed);
			this.pnlButtons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.propGrid)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.Panel pnlButtons;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private DevComponents.DotNetBar.AdvPropertyGrid propGrid;
		private DevComponents.DotNetBar.ButtonX btnExportTableFieldCSV;
	}
}
