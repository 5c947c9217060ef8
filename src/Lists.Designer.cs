namespace MusicDownloader
{
    partial class Lists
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dataGridList = new System.Windows.Forms.DataGridView();
            this.statusBar = new System.Windows.Forms.StatusStrip();
            this.statusBarLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusBarProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btSearchFiles = new System.Windows.Forms.Button();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btDownloadAll = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridList)).BeginInit();
            this.statusBar.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.statusBar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(571, 318);
            this.panel1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(571, 296);
            this.panel2.TabIndex = 1;
            // 
            // dataGridList
            // 
            this.dataGridList.AllowUserToAddRows = false;
            this.dataGridList.AllowUserToDeleteRows = false;
            this.dataGridList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridList.Location = new System.Drawing.Point(0, 0);
            this.dataGridList.Name = "dataGridList";
            this.dataGridList.Size = new System.Drawing.Size(571, 265);
            this.dataGridList.TabIndex = 0;
            this.dataGridList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridList_CellDoubleClick);
            // 
            // statusBar
            // 
            this.statusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusBarProgressBar,
            this.statusBarLabel});
            this.statusBar.Location = new System.Drawing.Point(0, 296);
            this.statusBar.Name = "statusBar";
            this.statusBar.Size = new System.Drawing.Size(571, 22);
            this.statusBar.TabIndex = 0;
            this.statusBar.Text = "statusStrip1";
            // 
            // statusBarLabel
            // 
            this.statusBarLabel.Name = "statusBarLabel";
            this.statusBarLabel.Size = new System.Drawing.Size(118, 17);
            this.statusBarLabel.Text = "toolStripStatusLabel1";
            // 
            // statusBarProgressBar
            // 
            this.statusBarProgressBar.Name = "statusBarProgressBar";
            this.statusBarProgressBar.Size = new System.Drawing.Size(100, 16);
            this.statusBarProgressBar.Visible = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.flowLayoutPanel1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 265);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(571, 31);
            this.panel3.TabIndex = 1;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.dataGridList);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(571, 265);
            this.panel4.TabIndex = 2;
            // 
            // btSearchFiles
            // 
            this.btSearchFiles.Enabled = false;
            this.btSearchFiles.Location = new System.Drawing.Point(3, 3);
            this.btSearchFiles.Name = "btSearchFiles";
            this.btSearchFiles.Size = new System.Drawing.Size(87, 23);
            this.btSearchFiles.TabIndex = 0;
            this.btSearchFiles.Text = "Search Files";
            this.btSearchFiles.UseVisualStyleBackColor = true;
            this.btSearchFiles.Click += new System.EventHandler(this.btSearchFiles_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btSearchFiles);
            this.flowLayoutPanel1.Controls.Add(this.btDownloadAll);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(571, 31);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // btDownloadAll
            // 
            this.btDownloadAll.Enabled = false;
            this.btDownloadAll.Location = new System.Drawing.Point(96, 3);
            this.btDownloadAll.Name = "btDownloadAll";
            this.btDownloadAll.Size = new System.Drawing.Size(88, 23);
            this.btDownloadAll.TabIndex = 1;
            this.btDownloadAll.Text = "Download all!";
            this.btDownloadAll.UseVisualStyleBackColor = true;
            this.btDownloadAll.Click += new System.EventHandler(this.btDownloadAll_Click);
            // 
            // Lists
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(571, 318);
            this.Controls.Add(this.panel1);
            this.Name = "Lists";
            this.Text = "Lists";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridList)).EndInit();
            this.statusBar.ResumeLayout(false);
            this.statusBar.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.StatusStrip statusBar;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridView dataGridList;
        private System.Windows.Forms.ToolStripStatusLabel statusBarLabel;
        private System.Windows.Forms.ToolStripProgressBar statusBarProgressBar;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button btSearchFiles;
        private System.Windows.Forms.Button btDownloadAll;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
    }
}
