namespace FlowSizeTool
{
    partial class frmMultiPrint : System.Windows.Forms.Form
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FlowSizeTool.frmMultiPrint));
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.btnPrint = new DevComponents.DotNetBar.ButtonX();
            this.btnPDF = new DevComponents.DotNetBar.ButtonX();
            this.btnRight = new DevComponents.DotNetBar.ButtonX();
            this.btnLeft = new DevComponents.DotNetBar.ButtonX();
            this.btnDown = new DevComponents.DotNetBar.ButtonX();
            this.btnUp = new DevComponents.DotNetBar.ButtonX();
            this.lblDont = new DevComponents.DotNetBar.LabelX();
            this.lblPrint = new DevComponents.DotNetBar.LabelX();
            this.bgWorker = new System.ComponentModel.BackgroundWorker();
            this.prgBar = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.lstPrint = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.imgLarge = new System.Windows.Forms.ImageList(this.components);
            this.imgSmall = new System.Windows.Forms.ImageList(this.components);
            this.lstDont = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.txtCtrl = new JalvoRio.TXTextControlX();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.sfdExportPDF = new System.Windows.Forms.SaveFileDialog();
            this.tableLayoutMain = new System.Windows.Forms.TableLayoutPanel();
            this.pnlDontPrint = new System.Windows.Forms.Panel();
            this.pnlDoPrint = new System.Windows.Forms.Panel();
            this.pnlButtons.SuspendLayout();
            this.tableLayoutMain.SuspendLayout();
            this.pnlDontPrint.SuspendLayout();
            this.pnlDoPrint.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(413, 14);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.Location = new System.Drawing.Point(332, 14);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 1;
            this.btnPrint.Text = "Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnPDF
            // 
            this.btnPDF.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPDF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPDF.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnPDF.Image = ((System.Drawing.Image)(resources.GetObject("btnPDF.Image")));
            this.btnPDF.Location = new System.Drawing.Point(251, 14);
            this.btnPDF.Name = "btnPDF";
            this.btnPDF.Size = new System.Drawing.Size(75, 23);
            this.btnPDF.TabIndex = 0;
            this.btnPDF.Text = "PDF";
            this.btnPDF.Click += new System.EventHandler(this.btnPDF_Click);
            // 
            // btnRight
            // 
            this.btnRight.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRight.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnRight.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnRight.Image = ((System.Drawing.Image)(resources.GetObject("btnRight.Image")));
            this.btnRight.Location = new System.Drawing.Point(218, 102);
            this.btnRight.Name = "btnRight";
            this.btnRight.Size = new System.Drawing.Size(23, 23);
            this.btnRight.TabIndex = 2;
            this.btnRight.Tooltip = "Add to print list";
            this.btnRight.Click += new System.EventHandler(this.btnRight_Click);
            // 
            // btnLeft
            // 
            this.btnLeft.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnLeft.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnLeft.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnLeft.Image = ((System.Drawing.Image)(resources.GetObject("btnLeft.Image")));
            this.btnLeft.Location = new System.Drawing.Point(218, 131);
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.Size = new System.Drawing.Size(23, 23);
            this.btnLeft.TabIndex = 3;
            this.btnLeft.Tooltip = "Remove from print list";
            this.btnLeft.Click += new System.EventHandler(this.btnLeft_Click);
            // 
            // btnDown
            // 
            this.btnDown.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDown.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnDown.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnDown.Image = ((System.Drawing.Image)(resources.GetObject("btnDown.Image")));
            this.btnDown.Location = new System.Drawing.Point(217, 131);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(23, 23);
            this.btnDown.TabIndex = 5;
            this.btnDown.Tooltip = "Reorder: Move down print list";
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnUp
            // 
            this.btnUp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnUp.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnUp.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnUp.Image = ((System.Drawing.Image)(resources.GetObject("btnUp.Image")));
            this.btnUp.Location = new System.Drawing.Point(217, 102);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(23, 23);
            this.btnUp.TabIndex = 4;
            this.btnUp.Tooltip = "Reorder: Move up print list";
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // lblDont
            // 
            // 
            // 
            // 
            this.lblDont.BackgroundStyle.Class = "";
            this.lblDont.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDont.Location = new System.Drawing.Point(5, 2);
            this.lblDont.Name = "lblDont";
            this.lblDont.Size = new System.Drawing.Size(75, 21);
            this.lblDont.TabIndex = 6;
            this.lblDont.Text = "<i>Don\'t Print</i>";
            // 
            // lblPrint
            // 
            // 
            // 
            // 
            this.lblPrint.BackgroundStyle.Class = "";
            this.lblPrint.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPrint.Location = new System.Drawing.Point(8, 2);
            this.lblPrint.Name = "lblPrint";
            this.lblPrint.Size = new System.Drawing.Size(75, 21);
            this.lblPrint.TabIndex = 7;
            this.lblPrint.Text = "<b>Print</b>";
            // 
            // bgWorker
            // 
            this.bgWorker.WorkerReportsProgress = true;
            this.bgWorker.WorkerSupportsCancellation = true;
            this.bgWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorker_DoWork);
            this.bgWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorker_RunWorkerCompleted);
            this.bgWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgWorker_ProgressChanged);
            // 
            // prgBar
            // 
            this.prgBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.prgBar.BackgroundStyle.Class = "";
            this.prgBar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.prgBar.ChunkColor = System.Drawing.Color.LightGreen;
            this.prgBar.ChunkColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.prgBar.Location = new System.Drawing.Point(11, 14);
            this.prgBar.Name = "prgBar";
            this.prgBar.Size = new System.Drawing.Size(233, 23);
            this.prgBar.TabIndex = 3;
            this.prgBar.Visible = false;
            // 
            // lstPrint
            // 
            this.lstPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.lstPrint.Border.Class = "ListViewBorder";
            this.lstPrint.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lstPrint.LargeImageList = this.imgLarge;
            this.lstPrint.Location = new System.Drawing.Point(3, 24);
            this.lstPrint.Name = "lstPrint";
            this.lstPrint.Size = new System.Drawing.Size(207, 207);
            this.lstPrint.SmallImageList = this.imgSmall;
            this.lstPrint.TabIndex = 0;
            this.lstPrint.UseCompatibleStateImageBehavior = false;
            this.lstPrint.View = System.Windows.Forms.View.Tile;
            this.lstPrint.DoubleClick += new System.EventHandler(this.lstPrint_DoubleClick);
            // 
            // imgLarge
            // 
            this.imgLarge.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgLarge.ImageStream")));
            this.imgLarge.TransparentColor = System.Drawing.Color.Transparent;
            this.imgLarge.Images.SetKeyName(0, "QuoteNew");
            this.imgLarge.Images.SetKeyName(1, "Quote");
            this.imgLarge.Images.SetKeyName(2, "SpecificationDetails");
            this.imgLarge.Images.SetKeyName(3, "ConfigurationSheet");
            this.imgLarge.Images.SetKeyName(4, "OtherEditable");
            this.imgLarge.Images.SetKeyName(5, "OtherNoEdit");
            // 
            // imgSmall
            // 
            this.imgSmall.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgSmall.ImageStream")));
            this.imgSmall.TransparentColor = System.Drawing.Color.Transparent;
            this.imgSmall.Images.SetKeyName(0, "QuoteNew");
            this.imgSmall.Images.SetKeyName(1, "Quote");
            this.imgSmall.Images.SetKeyName(2, "SpecificationDetails");
            this.imgSmall.Images.SetKeyName(3, "ConfigurationSheet");
            this.imgSmall.Images.SetKeyName(4, "OtherEditable");
            this.imgSmall.Images.SetKeyName(5, "OtherNoEdit");
            // 
            // lstDont
            // 
            this.lstDont.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.lstDont.Border.Class = "ListViewBorder";
            this.lstDont.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lstDont.LargeImageList = this.imgLarge;
            this.lstDont.Location = new System.Drawing.Point(5, 24);
            this.lstDont.Name = "lstDont";
            this.lstDont.Size = new System.Drawing.Size(207, 207);
            this.lstDont.SmallImageList = this.imgSmall;
            this.lstDont.TabIndex = 1;
            this.lstDont.UseCompatibleStateImageBehavior = false;
            this.lstDont.View = System.Windows.Forms.View.Tile;
            this.lstDont.DoubleClick += new System.EventHandler(this.lstDont_DoubleClick);
            // 
            // txtCtrl
            // 
            this.txtCtrl.DrawingsData = null;
            this.txtCtrl.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCtrl.Locale = ((CustomItems.Languages)(CustomItems.Languages.EnglishSA));
            this.txtCtrl.Location = new System.Drawing.Point(30, 41);
            this.txtCtrl.Modified = false;
            this.txtCtrl.Name = "txtCtrl";
            // 
            // 
            // 
            this.txtCtrl.PageMargins.Bottom = 79.03D;
            this.txtCtrl.PageMargins.Left = 79.03D;
            this.txtCtrl.PageMargins.Right = 79.03D;
            this.txtCtrl.PageMargins.Top = 79.03D;
            this.txtCtrl.Size = new System.Drawing.Size(128, 124);
            this.txtCtrl.TabIndex = 2;
            this.txtCtrl.TabStop = false;
            this.txtCtrl.ViewMode = TXTextControl.ViewMode.Draft;
            this.txtCtrl.ZoomFactor = 50;
            // 
            // pnlButtons
            // 
            this.pnlButtons.BackColor = System.Drawing.Color.Transparent;
            this.pnlButtons.Controls.Add(this.prgBar);
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Controls.Add(this.btnPrint);
            this.pnlButtons.Controls.Add(this.btnPDF);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(0, 255);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(500, 49);
            this.pnlButtons.TabIndex = 1;
            // 
            // sfdExportPDF
            // 
            this.sfdExportPDF.DefaultExt = "pdf";
            this.sfdExportPDF.Filter = "PDF Files (*.pdf)|*.pdf";
            this.sfdExportPDF.Title = "Export to PDF";
            // 
            // tableLayoutMain
            // 
            this.tableLayoutMain.ColumnCount = 2;
            this.tableLayoutMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutMain.Controls.Add(this.pnlDontPrint, 0, 0);
            this.tableLayoutMain.Controls.Add(this.pnlDoPrint, 1, 0);
            this.tableLayoutMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutMain.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutMain.Name = "tableLayoutMain";
            this.tableLayoutMain.RowCount = 1;
            this.tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutMain.Size = new System.Drawing.Size(500, 255);
            this.tableLayoutMain.TabIndex = 8;
            // 
            // pnlDontPrint
            // 
            this.pnlDontPrint.Controls.Add(this.lstDont);
            this.pnlDontPrint.Controls.Add(this.btnLeft);
            this.pnlDontPrint.Controls.Add(this.btnRight);
            this.pnlDontPrint.Controls.Add(this.lblDont);
            this.pnlDontPrint.Controls.Add(this.txtCtrl);
            this.pnlDontPrint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDontPrint.Location = new System.Drawing.Point(3, 3);
            this.pnlDontPrint.Name = "pnlDontPrint";
            this.pnlDontPrint.Size = new System.Drawing.Size(244, 249);
            this.pnlDontPrint.TabIndex = 0;
            // 
            // pnlDoPrint
            // 
            this.pnlDoPrint.Controls.Add(this.lstPrint);
            this.pnlDoPrint.Controls.Add(this.lblPrint);
            this.pnlDoPrint.Controls.Add(this.btnDown);
            this.pnlDoPrint.Controls.Add(this.btnUp);
            this.pnlDoPrint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDoPrint.Location = new System.Drawing.Point(253, 3);
            this.pnlDoPrint.Name = "pnlDoPrint";
            this.pnlDoPrint.Size = new System.Drawing.Size(244, 249);
            this.pnlDoPrint.TabIndex = 1;
            // 
            // frmMultiPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(500, 304);
            this.Controls.Add(this.tableLayoutMain);
            this.Controls.Add(this.pnlButtons);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(516, 342);
            this.Name = "frmMultiPrint";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Print/PDF Multiple Documents";
            this.Load += new System.EventHandler(this.frmMultiPrint_Load);
            this.Shown += new System.EventHandler(this.frmMultiPrint_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMultiPrint_FormClosing);
            this.pnlButtons.ResumeLayout(false);
            this.tableLayoutMain.ResumeLayout(false);
            this.pnlDontPrint.ResumeLayout(false);
            this.pnlDoPrint.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.ButtonX btnCancel;
        private DevComponents.DotNetBar.ButtonX btnPrint;
        private DevComponents.DotNetBar.ButtonX btnPDF;
        private DevComponents.DotNetBar.ButtonX btnRight;
        private DevComponents.DotNetBar.ButtonX btnLeft;
        private DevComponents.DotNetBar.ButtonX btnDown;
        private DevComponents.DotNetBar.ButtonX btnUp;
        private DevComponents.DotNetBar.LabelX lblDont;
        private DevComponents.DotNetBar.LabelX lblPrint;
        private System.ComponentModel.BackgroundWorker bgWorker;
        private JalvoRio.TXTextControlX txtCtrl;
        private DevComponents.DotNetBar.Controls.ProgressBarX prgBar;
        private System.Windows.Forms.Panel pnlButtons;
        private DevComponents.DotNetBar.Controls.ListViewEx lstPrint;
        private DevComponents.DotNetBar.Controls.ListViewEx lstDont;
        private System.Windows.Forms.ImageList imgSmall;
        private System.Windows.Forms.SaveFileDialog sfdExportPDF;
        private System.Windows.Forms.ImageList imgLarge;
        private System.Windows.Forms.TableLayoutPanel tableLayoutMain;
        private System.Windows.Forms.Panel pnlDontPrint;
        private System.Windows.Forms.Panel pnlDoPrint;

    }
}
