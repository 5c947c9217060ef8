namespace MusicDownloader
{
    partial class GoEarDownloader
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
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btOpenChart = new System.Windows.Forms.Button();
            this.txtAlbum = new System.Windows.Forms.TextBox();
            this.btSearchAlbum = new System.Windows.Forms.Button();
            this.dataGridAlbums = new System.Windows.Forms.DataGridView();
            this.dataGridTransfers = new System.Windows.Forms.DataGridView();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridAlbums)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridTransfers)).BeginInit();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btOpenChart);
            this.flowLayoutPanel1.Controls.Add(this.txtAlbum);
            this.flowLayoutPanel1.Controls.Add(this.btSearchAlbum);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(640, 31);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // btOpenChart
            // 
            this.btOpenChart.Location = new System.Drawing.Point(3, 3);
            this.btOpenChart.Name = "btOpenChart";
            this.btOpenChart.Size = new System.Drawing.Size(100, 23);
            this.btOpenChart.TabIndex = 0;
            this.btOpenChart.Text = "40 Principales";
            this.btOpenChart.UseVisualStyleBackColor = true;
            this.btOpenChart.Click += new System.EventHandler(this.btOpenChart_Click);
            // 
            // txtAlbum
            // 
            this.txtAlbum.Location = new System.Drawing.Point(109, 4);
            this.txtAlbum.Name = "txtAlbum";
            this.txtAlbum.Size = new System.Drawing.Size(200, 20);
            this.txtAlbum.TabIndex = 1;
            // 
            // btSearchAlbum
            // 
            this.btSearchAlbum.Location = new System.Drawing.Point(315, 3);
            this.btSearchAlbum.Name = "btSearchAlbum";
            this.btSearchAlbum.Size = new System.Drawing.Size(100, 23);
            this.btSearchAlbum.TabIndex = 2;
            this.btSearchAlbum.Text = "Search album";
            this.btSearchAlbum.UseVisualStyleBackColor = true;
            this.btSearchAlbum.Click += new System.EventHandler(this.btSearchAlbum_Click);
            // 
            // dataGridAlbums
            // 
            this.dataGridAlbums.AllowUserToAddRows = false;
            this.dataGridAlbums.AllowUserToDeleteRows = false;
            this.dataGridAlbums.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridAlbums.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridAlbums.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataGridAlbums.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridAlbums.Location = new System.Drawing.Point(0, 31);
            this.dataGridAlbums.Name = "dataGridAlbums";
            this.dataGridAlbums.Size = new System.Drawing.Size(640, 150);
            this.dataGridAlbums.TabIndex = 1;
            this.dataGridAlbums.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridAlbums_CellDoubleClick);
            // 
            // dataGridTransfers
            // 
            this.dataGridTransfers.AllowUserToAddRows = false;
            this.dataGridTransfers.AllowUserToDeleteRows = false;
            this.dataGridTransfers.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridTransfers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridTransfers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridTransfers.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridTransfers.Location = new System.Drawing.Point(0, 181);
            this.dataGridTransfers.Name = "dataGridTransfers";
            this.dataGridTransfers.Size = new System.Drawing.Size(640, 299);
            this.dataGridTransfers.TabIndex = 2;
            // 
            // GoEarDownloader
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.dataGridTransfers);
            this.Controls.Add(this.dataGridAlbums);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "GoEarDownloader";
            this.Text = "GoEar Downloader";
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridAlbums)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridTransfers)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button btOpenChart;
        private System.Windows.Forms.TextBox txtAlbum;
        private System.Windows.Forms.Button btSearchAlbum;
        private System.Windows.Forms.DataGridView dataGridAlbums;
        private System.Windows.Forms.DataGridView dataGridTransfers;
    }
}
