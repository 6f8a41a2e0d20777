namespace JalvoRio
{
    partial class frmEditor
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
            this.mnuMain = new System.Windows.Forms.MenuStrip();
            this.mnuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSave = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuClose = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCut = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPasteSpecial = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuInsert = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuInsertDataField = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuInsertImageField = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuInsertDocumentField = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFieldProperties = new System.Windows.Forms.ToolStripMenuItem();
            this.txtCtrl = new JalvoRio.TXTextControlX();
            this.mnuMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // mnuMain
            // 
            this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFile,
            this.mnuEdit,
            this.mnuInsert});
            this.mnuMain.Location = new System.Drawing.Point(0, 0);
            this.mnuMain.Name = "mnuMain";
            this.mnuMain.Size = new System.Drawing.Size(784, 24);
            this.mnuMain.TabIndex = 1;
            // 
            // mnuFile
            // 
            this.mnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSave,
            this.mnuSaveAs,
            this.mnuClose});
            this.mnuFile.Name = "mnuFile";
            this.mnuFile.Text = "&File";
            // 
            // mnuSave
            // 
            this.mnuSave.Name = "mnuSave";
            this.mnuSave.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.mnuSave.Text = "&Save and close";
            this.mnuSave.Click += new System.EventHandler(this.mnuSave_Click);
            // 
            // mnuSaveAs
            // 
            this.mnuSaveAs.Name = "mnuSaveAs";
            this.mnuSaveAs.Text = "Save &as...";
            this.mnuSaveAs.Click += new System.EventHandler(this.mnuSaveAs_Click);
            // 
            // mnuClose
            // 
            this.mnuClose.Name = "mnuClose";
            this.mnuClose.Text = "&Close";
            this.mnuClose.Click += new System.EventHandler(this.mnuClose_Click);
            // 
            // mnuEdit
            // 
            this.mnuEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCut,
            this.mnuCopy,
            this.mnuPaste,
            this.mnuPasteSpecial});
            this.mnuEdit.Name = "mnuEdit";
            this.mnuEdit.Text = "&Edit";
            // 
            // mnuCut
            // 
            this.mnuCut.Name = "mnuCut";
            this.mnuCut.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.mnuCut.Text = "Cu&t";
            this.mnuCut.Click += new System.EventHandler(this.mnuCut_Click);
            // 
            // mnuCopy
            // 
            this.mnuCopy.Name = "mnuCopy";
            this.mnuCopy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.mnuCopy.Text = "&Copy";
            this.mnuCopy.Click += new System.EventHandler(this.mnuCopy_Click);
            // 
            // mnuPaste
            // 
            this.mnuPaste.Name = "mnuPaste";
            this.mnuPaste.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.mnuPaste.Text = "&Paste";
            this.mnuPaste.Click += new System.EventHandler(this.mnuPaste_Click);
            // 
            // mnuPasteSpecial
            // 
            this.mnuPasteSpecial.DropDownItems.Add(new System.Windows.Forms.ToolStripMenuItem());
            this.mnuPasteSpecial.Name = "mnuPasteSpecial";
            this.mnuPasteSpecial.Text = "Paste &special";
            this.mnuPasteSpecial.DropDownOpening += new System.EventHandler(this.mnuPasteSpecial_DropDownOpening);
            // 
            // mnuInsert
            // 
            this.mnuInsert.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuInsertDataField,
            this.mnuInsertImageField,
            this.mnuInsertDocumentField,
            this.mnuFieldProperties});
            this.mnuInsert.Name = "mnuInsert";
            this.mnuInsert.Text = "&Insert";
            // 
            // mnuInsertDataField
            // 
            this.mnuInsertDataField.Name = "mnuInsertDataField";
            this.mnuInsertDataField.Text = "&Data field...";
            this.mnuInsertDataField.Click += new System.EventHandler(this.mnuInsertDataField_Click);
            // 
            // mnuInsertImageField
            // 
            this.mnuInsertImageField.Name = "mnuInsertImageField";
            this.mnuInsertImageField.Text = "&Image field...";
            this.mnuInsertImageField.Click += new System.EventHandler(this.mnuInsertImageField_Click);
            // 
            // mnuInsertDocumentField
            // 
            this.mnuInsertDocumentField.Name = "mnuInsertDocumentField";
            this.mnuInsertDocumentField.Text = "D&ocument field...";
            this.mnuInsertDocumentField.Click += new System.EventHandler(this.mnuInsertDocumentField_Click);
            // 
            // mnuFieldProperties
            // 
            this.mnuFieldProperties.Name = "mnuFieldProperties";
            this.mnuFieldProperties.Text = "Field &properties...";
            this.mnuFieldProperties.Click += new System.EventHandler(this.mnuFieldProperties_Click);
            // 
            // txtCtrl
            // 
            this.txtCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCtrl.Location = new System.Drawing.Point(0, 24);
            this.txtCtrl.Name = "txtCtrl";
            this.txtCtrl.Size = new System.Drawing.Size(784, 537);
            this.txtCtrl.TabIndex = 0;
            this.txtCtrl.DoubleClick += new System.EventHandler(this.mnuFieldProperties_Click);
            // 
            // frmEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.txtCtrl);
            this.Controls.Add(this.mnuMain);
            this.MainMenuStrip = this.mnuMain;
            this.MinimizeBox = false;
            this.Name = "frmEditor";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.frmEditor_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmEditor_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmEditor_FormClosed);
            this.mnuMain.ResumeLayout(false);
            this.mnuMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip mnuMain;
        private System.Windows.Forms.ToolStripMenuItem mnuFile;
        private System.Windows.Forms.ToolStripMenuItem mnuSave;
        private System.Windows.Forms.ToolStripMenuItem mnuSaveAs;
        private System.Windows.Forms.ToolStripMenuItem mnuClose;
        private System.Windows.Forms.ToolStripMenuItem mnuEdit;
        private System.Windows.Forms.ToolStripMenuItem mnuCut;
        private System.Windows.Forms.ToolStripMenuItem mnuCopy;
        private System.Windows.Forms.ToolStripMenuItem mnuPaste;
        private System.Windows.Forms.ToolStripMenuItem mnuPasteSpecial;
        private System.Windows.Forms.ToolStripMenuItem mnuInsert;
        private System.Windows.Forms.ToolStripMenuItem mnuInsertDataField;
        private System.Windows.Forms.ToolStripMenuItem mnuInsertImageField;
        private System.Windows.Forms.ToolStripMenuItem mnuInsertDocumentField;
        private System.Windows.Forms.ToolStripMenuItem mnuFieldProperties;
        private TXTextControlX txtCtrl;
    }
}
