namespace FlowSizeTool
{
    partial class frmDocuments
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDocuments));
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnShowHideQuoteTemplates = new DevComponents.DotNetBar.ButtonX();
            this.lblEditOverride = new DevComponents.DotNetBar.LabelX();
            this.btnMultiPrint = new DevComponents.DotNetBar.ButtonX();
            this.btnDetails = new DevComponents.DotNetBar.ButtonX();
            this.btnTile = new DevComponents.DotNetBar.ButtonX();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.viewDocs = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.colName = new System.Windows.Forms.ColumnHeader();
            this.colDesc = new System.Windows.Forms.ColumnHeader();
            this.ctxtMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ctxtMenuCreate = new System.Windows.Forms.ToolStripMenuItem();
            this.ctxtMenuEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.ctxtMenuRename = new System.Windows.Forms.ToolStripMenuItem();
            this.ctxtMenuDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSepSecure = new System.Windows.Forms.ToolStripSeparator();
            this.ctxtMenuSecure = new System.Windows.Forms.ToolStripMenuItem();
            this.imgLarge = new System.Windows.Forms.ImageList(this.components);
            this.imgSmall = new System.Windows.Forms.ImageList(this.components);
            this.txPreview = new JalvoRio.TXTextControlX();
            this.picGADrawing = new System.Windows.Forms.PictureBox();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.btnImportDoc = new System.Windows.Forms.Button();
            this.lblTop = new System.Windows.Forms.Label();
            this.dropDocs = new CustomItems.DropPanel();
            this.addFiles = new System.Windows.Forms.OpenFileDialog();
            this.pnlButtons.SuspendLayout();
            this.ctxtMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picGADrawing)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.BackColor = System.Drawing.Color.Transparent;
            this.pnlButtons.Controls.Add(this.btnShowHideQuoteTemplates);
            this.pnlButtons.Controls.Add(this.lblEditOverride);
            this.pnlButtons.Controls.Add(this.btnMultiPrint);
            this.pnlButtons.Controls.Add(this.btnDetails);
            this.pnlButtons.Controls.Add(this.btnTile);
            this.pnlButtons.Controls.Add(this.btnOK);
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(0, 342);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(549, 45);
            this.pnlButtons.TabIndex = 3;
            // 
            // btnShowHideQuoteTemplates
            // 
            this.btnShowHideQuoteTemplates.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnShowHideQuoteTemplates.AutoCheckOnClick = true;
            this.btnShowHideQuoteTemplates.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnShowHideQuoteTemplates.Image = ((System.Drawing.Image)(resources.GetObject("btnShowHideQuoteTemplates.Image")));
            this.btnShowHideQuoteTemplates.Location = new System.Drawing.Point(70, 10);
            this.btnShowHideQuoteTemplates.Name = "btnShowHideQuoteTemplates";
            this.btnShowHideQuoteTemplates.Size = new System.Drawing.Size(23, 23);
            this.btnShowHideQuoteTemplates.TabIndex = 4;
            this.btnShowHideQuoteTemplates.Tooltip = "Show/Hide non-default quote templates";
            this.btnShowHideQuoteTemplates.CheckedChanged += new System.EventHandler(this.btnShowHideQuoteTemplates_CheckedChanged);
            // 
            // lblEditOverride
            // 
            this.lblEditOverride.BackgroundStyle.Class = "";
            this.lblEditOverride.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblEditOverride.Image = ((System.Drawing.Image)(resources.GetObject("lblEditOverride.Image")));
            this.lblEditOverride.Location = new System.Drawing.Point(218, 10);
            this.lblEditOverride.Name = "lblEditOverride";
            this.lblEditOverride.Size = new System.Drawing.Size(144, 23);
            this.lblEditOverride.TabIndex = 6;
            this.lblEditOverride.Text = "Edit override <b><font color=\"#ED1C24\">ON</font></b>";
            this.lblEditOverride.UseMnemonic = false;
            this.lblEditOverride.Visible = false;
            // 
            // btnMultiPrint
            // 
            this.btnMultiPrint.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMultiPrint.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnMultiPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnMultiPrint.Image")));
            this.btnMultiPrint.Location = new System.Drawing.Point(99, 10);
            this.btnMultiPrint.Name = "btnMultiPrint";
            this.btnMultiPrint.Size = new System.Drawing.Size(88, 23);
            this.btnMultiPrint.TabIndex = 5;
            this.btnMultiPrint.Text = "Multi-Print";
            this.btnMultiPrint.Tooltip = "Combine multiple documents into one for Print or PDF";
            this.btnMultiPrint.Click += new System.EventHandler(this.btnMultiPrint_Click);
            // 
            // btnDetails
            // 
            this.btnDetails.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDetails.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDetails.Image = ((System.Drawing.Image)(resources.GetObject("btnDetails.Image")));
            this.btnDetails.Location = new System.Drawing.Point(41, 10);
            this.btnDetails.Name = "btnDetails";
            this.btnDetails.Size = new System.Drawing.Size(23, 23);
            this.btnDetails.TabIndex = 3;
            this.btnDetails.Tooltip = "Show as detail list";
            this.btnDetails.Click += new System.EventHandler(this.btnDetails_Click);
            // 
            // btnTile
            // 
            this.btnTile.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnTile.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnTile.Image = ((System.Drawing.Image)(resources.GetObject("btnTile.Image")));
            this.btnTile.Location = new System.Drawing.Point(12, 10);
            this.btnTile.Name = "btnTile";
            this.btnTile.Size = new System.Drawing.Size(23, 23);
            this.btnTile.TabIndex = 2;
            this.btnTile.Tooltip = "Show as icons";
            this.btnTile.Click += new System.EventHandler(this.btnTile_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnOK.Location = new System.Drawing.Point(368, 10);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(88, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "Create/Edit";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(462, 10);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Close";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // viewDocs
            // 
            this.viewDocs.Border.Class = "ListViewBorder";
            this.viewDocs.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.viewDocs.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colName,
            this.colDesc});
            this.viewDocs.ContextMenuStrip = this.ctxtMenu;
            this.viewDocs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewDocs.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.viewDocs.LabelEdit = true;
            this.viewDocs.LargeImageList = this.imgLarge;
            this.viewDocs.Location = new System.Drawing.Point(0, 48);
            this.viewDocs.MultiSelect = false;
            this.viewDocs.Name = "viewDocs";
            this.viewDocs.Size = new System.Drawing.Size(289, 294);
            this.viewDocs.SmallImageList = this.imgSmall;
            this.viewDocs.TabIndex = 1;
            this.viewDocs.UseCompatibleStateImageBehavior = false;
            this.viewDocs.View = System.Windows.Forms.View.Tile;
            this.viewDocs.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.viewDocs_AfterLabelEdit);
            this.viewDocs.SelectedIndexChanged += new System.EventHandler(this.viewDocs_SelectedIndexChanged);
            this.viewDocs.SizeChanged += new System.EventHandler(this.viewDocs_SizeChanged);
            this.viewDocs.DoubleClick += new System.EventHandler(this.viewDocs_DoubleClick);
            this.viewDocs.BeforeLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.viewDocs_BeforeLabelEdit);
            this.viewDocs.KeyDown += new System.Windows.Forms.KeyEventHandler(this.viewDocs_KeyDown);
            // 
            // colName
            // 
            this.colName.Text = "Name";
            this.colName.Width = 150;
            // 
            // colDesc
            // 
            this.colDesc.Text = "Description";
            this.colDesc.Width = 400;
            // 
            // ctxtMenu
            // 
            this.ctxtMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ctxtMenuCreate,
            this.ctxtMenuEdit,
            this.ctxtMenuRename,
            this.ctxtMenuDelete,
            this.toolStripSepSecure,
            this.ctxtMenuSecure});
            this.ctxtMenu.Name = "ctxtMenu";
            this.ctxtMenu.Size = new System.Drawing.Size(213, 120);
            this.ctxtMenu.Opening += new System.ComponentModel.CancelEventHandler(this.ctxtMenu_Opening);
            // 
            // ctxtMenuCreate
            // 
            this.ctxtMenuCreate.Name = "ctxtMenuCreate";
            this.ctxtMenuCreate.Size = new System.Drawing.Size(212, 22);
            this.ctxtMenuCreate.Text = "&Create from this Template";
            this.ctxtMenuCreate.Click += new System.EventHandler(this.ctxtMenuCreate_Click);
            // 
            // ctxtMenuEdit
            // 
            this.ctxtMenuEdit.Name = "ctxtMenuEdit";
            this.ctxtMenuEdit.Size = new System.Drawing.Size(212, 22);
            this.ctxtMenuEdit.Text = "&Edit this Document";
            this.ctxtMenuEdit.Click += new System.EventHandler(this.ctxtMenuEdit_Click);
            // 
            // ctxtMenuRename
            // 
            this.ctxtMenuRename.Name = "ctxtMenuRename";
            this.ctxtMenuRename.Size = new System.Drawing.Size(212, 22);
            this.ctxtMenuRename.Text = "&Rename this Document";
            this.ctxtMenuRename.Click += new System.EventHandler(this.ctxtMenuRename_Click);
            // 
            // ctxtMenuDelete
            // 
            this.ctxtMenuDelete.Name = "ctxtMenuDelete";
            this.ctxtMenuDelete.Size = new System.Drawing.Size(212, 22);
            this.ctxtMenuDelete.Text = "&Delete this Document";
            this.ctxtMenuDelete.Click += new System.EventHandler(this.ctxtMenuDelete_Click);
            // 
            // toolStripSepSecure
            // 
            this.toolStripSepSecure.Name = "toolStripSepSecure";
            this.toolStripSepSecure.Size = new System.Drawing.Size(209, 6);
            // 
            // ctxtMenuSecure
            // 
            this.ctxtMenuSecure.Name = "ctxtMenuSecure";
            this.ctxtMenuSecure.Size = new System.Drawing.Size(212, 22);
            this.ctxtMenuSecure.Text = "Document is &Secure";
            this.ctxtMenuSecure.Click += new System.EventHandler(this.ctxtMenuSecure_Click);
            // 
            // imgLarge
            // 
            this.imgLarge.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgLarge.ImageStream")));
            this.imgLarge.TransparentColor = System.Drawing.Color.Transparent;
            this.imgLarge.Images.SetKeyName(0, "QuoteNew");
            this.imgLarge.Images.SetKeyName(1, "Quote");
            this.imgLarge.Images.SetKeyName(2, "SpecificationDetails");
            this.imgLarge.Images.SetKeyName(3, "ConfigurationSheet");
            this.imgLarge.Images.SetKeyName(4, "GADrawing");
            this.imgLarge.Images.SetKeyName(5, "FlowGraph");
            this.imgLarge.Images.SetKeyName(6, "OtherEditable");
            this.imgLarge.Images.SetKeyName(7, "OtherNoEdit");
            this.imgLarge.Images.SetKeyName(8, "ImportedDocument");
            this.imgLarge.Images.SetKeyName(9, "Unused");
            this.imgLarge.Images.SetKeyName(10, "SpecLITE");
            this.imgLarge.Images.SetKeyName(11, "CalcLITE");
            // 
            // imgSmall
            // 
            this.imgSmall.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgSmall.ImageStream")));
            this.imgSmall.TransparentColor = System.Drawing.Color.Transparent;
            this.imgSmall.Images.SetKeyName(0, "QuoteNew");
            this.imgSmall.Images.SetKeyName(1, "Quote");
            this.imgSmall.Images.SetKeyName(2, "SpecificationDetails");
            this.imgSmall.Images.SetKeyName(3, "ConfigurationSheet");
            this.imgSmall.Images.SetKeyName(4, "GADrawing");
            this.imgSmall.Images.SetKeyName(5, "FlowGraph");
            this.imgSmall.Images.SetKeyName(6, "OtherEditable");
            this.imgSmall.Images.SetKeyName(7, "OtherNoEdit");
            this.imgSmall.Images.SetKeyName(8, "ImportedDocument");
            this.imgSmall.Images.SetKeyName(9, "Unused");
            this.imgSmall.Images.SetKeyName(10, "SpecLITE");
            this.imgSmall.Images.SetKeyName(11, "ConfigLITE");
            // 
            // txPreview
            // 
            this.txPreview.AllowUndo = false;
            this.txPreview.BorderStyle = TXTextControl.BorderStyle.FixedSingle;
            this.txPreview.Dock = System.Windows.Forms.DockStyle.Right;
            this.txPreview.DrawingsData = null;
            this.txPreview.EditMode = TXTextControl.EditMode.ReadAndSelect;
            this.txPreview.Font = new System.Drawing.Font("Arial", 10F);
            this.txPreview.Locale = CustomItems.Languages.English;
            this.txPreview.Location = new System.Drawing.Point(289, 48);
            this.txPreview.Margin = new System.Windows.Forms.Padding(5);
            this.txPreview.Modified = false;
            this.txPreview.Name = "txPreview";
            this.txPreview.PageMargins.Bottom = 79.03;
            this.txPreview.PageMargins.Left = 79.03;
            this.txPreview.PageMargins.Right = 79.03;
            this.txPreview.PageMargins.Top = 79.03;
            this.txPreview.PageSize.Height = 1169.03;
            this.txPreview.PageSize.Width = 850;
            this.txPreview.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txPreview.Size = new System.Drawing.Size(260, 294);
            this.txPreview.TabIndex = 2;
            this.txPreview.TabStop = false;
            this.txPreview.ViewMode = TXTextControl.ViewMode.PageView;
            this.txPreview.ZoomFactor = 28;
            // 
            // picGADrawing
            // 
            this.picGADrawing.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.picGADrawing.Image = ((System.Drawing.Image)(resources.GetObject("picGADrawing.Image")));
            this.picGADrawing.Location = new System.Drawing.Point(289, 48);
            this.picGADrawing.Name = "picGADrawing";
            this.picGADrawing.Size = new System.Drawing.Size(257, 294);
            this.picGADrawing.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picGADrawing.TabIndex = 3;
            this.picGADrawing.TabStop = false;
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.btnImportDoc);
            this.pnlTop.Controls.Add(this.lblTop);
            this.pnlTop.Controls.Add(this.dropDocs);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(549, 48);
            this.pnlTop.TabIndex = 0;
            // 
            // btnImportDoc
            // 
            this.btnImportDoc.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnImportDoc.Image = ((System.Drawing.Image)(resources.GetObject("btnImportDoc.Image")));
            this.btnImportDoc.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnImportDoc.Location = new System.Drawing.Point(382, 3);
            this.btnImportDoc.Name = "btnImportDoc";
            this.btnImportDoc.Size = new System.Drawing.Size(93, 40);
            this.btnImportDoc.TabIndex = 1;
            this.btnImportDoc.Text = "Import document";
            this.btnImportDoc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnImportDoc.UseVisualStyleBackColor = true;
            this.btnImportDoc.Click += new System.EventHandler(this.btnImportDoc_Click);
            // 
            // lblTop
            // 
            this.lblTop.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTop.Location = new System.Drawing.Point(12, 9);
            this.lblTop.Name = "lblTop";
            this.lblTop.Size = new System.Drawing.Size(350, 34);
            this.lblTop.TabIndex = 0;
            this.lblTop.Text = "Create or edit document(s).  Attach other items to this quote by dragging and dropping them to the right or using the button to locate them.";
            // 
            // dropDocs
            // 
            this.dropDocs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dropDocs.BackColor = System.Drawing.Color.White;
            this.dropDocs.BGImage = ((System.Drawing.Image)(resources.GetObject("dropDocs.BGImage")));
            this.dropDocs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dropDocs.Location = new System.Drawing.Point(481, 0);
            this.dropDocs.Name = "dropDocs";
            this.dropDocs.Size = new System.Drawing.Size(68, 48);
            this.dropDocs.TabIndex = 2;
            this.dropDocs.DroppedByteArrayAvailable += new CustomItems.DroppedByteArrayAvailableHandler(this.dropDocs_DroppedByteArrayAvailable);
            // 
            // addFiles
            // 
            this.addFiles.Filter = "All files|*.*|Documents|*.doc;*.xls;*.txt;*.pdf|Scans|*.jpg;*.jpeg;*.gif;*.tif;*.tiff";
            this.addFiles.Multiselect = true;
            this.addFiles.Title = "Import Document";
            // 
            // frmDocuments
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(549, 387);
            this.Controls.Add(this.picGADrawing);
            this.Controls.Add(this.viewDocs);
            this.Controls.Add(this.txPreview);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.pnlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(565, 425);
            this.Name = "frmDocuments";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Create/Edit/View Document";
            this.Load += new System.EventHandler(this.frmDocuments_Load);
            this.Shown += new System.EventHandler(this.frmDocuments_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmDocuments_FormClosed);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmDocuments_KeyUp);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDocuments_FormClosing);
            this.Resize += new System.EventHandler(this.frmDocuments_Resize);
            this.pnlButtons.ResumeLayout(false);
            this.ctxtMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picGADrawing)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private DevComponents.DotNetBar.Controls.ListViewEx viewDocs;
        private System.Windows.Forms.ImageList imgSmall;
        private System.Windows.Forms.ImageList imgLarge;
        private DevComponents.DotNetBar.ButtonX btnTile;
        private DevComponents.DotNetBar.ButtonX btnDetails;
        private JalvoRio.TXTextControlX txPreview;
        private System.Windows.Forms.ColumnHeader colName;
        private System.Windows.Forms.ColumnHeader colDesc;
        private System.Windows.Forms.ContextMenuStrip ctxtMenu;
        private System.Windows.Forms.ToolStripMenuItem ctxtMenuCreate;
        private System.Windows.Forms.ToolStripMenuItem ctxtMenuEdit;
        private System.Windows.Forms.ToolStripMenuItem ctxtMenuDelete;
        private DevComponents.DotNetBar.ButtonX btnMultiPrint;
        private DevComponents.DotNetBar.LabelX lblEditOverride;
        private DevComponents.DotNetBar.ButtonX btnShowHideQuoteTemplates;
        private System.Windows.Forms.ToolStripMenuItem ctxtMenuRename;
        private System.Windows.Forms.PictureBox picGADrawing;
        private System.Windows.Forms.Panel pnlTop;
        private CustomItems.DropPanel dropDocs;
        private System.Windows.Forms.Button btnImportDoc;
        private System.Windows.Forms.Label lblTop;
        private System.Windows.Forms.OpenFileDialog addFiles;
        private System.Windows.Forms.ToolStripSeparator toolStripSepSecure;
        private System.Windows.Forms.ToolStripMenuItem ctxtMenuSecure;
    }
}
