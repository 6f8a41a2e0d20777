namespace UtilityForms
{
    partial class frmHelpTip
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
        /// Required method for Designer support - do not modify the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.helpTip = new DevComponents.DotNetBar.Controls.WarningBox();
            this.SuspendLayout();
            // 
            // helpTip
            // 
            this.helpTip.AutoScroll = true;
            this.helpTip.AutoSize = true;
            this.helpTip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(216)))), ((int)(((byte)(219)))));
            this.helpTip.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.helpTip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.helpTip.Image = global::UtilityForms.Properties.Resources.Info;
            this.helpTip.Location = new System.Drawing.Point(0, 0);
            this.helpTip.Name = "helpTip";
            this.helpTip.OptionsButtonVisible = false;
            this.helpTip.Size = new System.Drawing.Size(400, 171);
            this.helpTip.TabIndex = 0;
            this.helpTip.Text = "<p>Pipe dimensions are required; either specify a circular or rectangular pipe and" +
    " enter the relevant dimensions.</p>";
            this.helpTip.CloseClick += new System.EventHandler(this.helpTip_CloseClick);
            // 
            // frmHelpTip
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 171);
            this.ControlBox = false;
            this.Controls.Add(this.helpTip);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmHelpTip";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "frmHelpTip";
            this.Deactivate += new System.EventHandler(this.frmHelpTip_Deactivate);
            this.Load += new System.EventHandler(this.frmHelpTip_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmHelpTip_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevComponents.DotNetBar.Controls.WarningBox helpTip;
    }
}
