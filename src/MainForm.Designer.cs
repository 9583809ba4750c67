namespace WatermarkInjector
{
    partial class MainForm
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Disposes resources used by the form.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        #region Windows Forms Designer generated code
        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.openContainerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.operationsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.addTextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.mixingMethodToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.lSBMethodToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.injectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.assureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.patchworkMethodToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.injectToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.assureToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.openFileDialog2 = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.openFileDialog3 = new System.Windows.Forms.OpenFileDialog();
			this.menuStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.fileToolStripMenuItem,
			this.operationsToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(739, 24);
			this.menuStrip1.TabIndex = 0;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.openContainerToolStripMenuItem,
			this.saveToolStripMenuItem,
			this.closeToolStripMenuItem,
			this.exitToolStripMenuItem});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
			this.fileToolStripMenuItem.Text = "File";
			// 
			// openContainerToolStripMenuItem
			// 
			this.openContainerToolStripMenuItem.Name = "openContainerToolStripMenuItem";
			this.openContainerToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
			this.openContainerToolStripMenuItem.Text = "Open Container";
			this.openContainerToolStripMenuItem.Click += new System.EventHandler(this.OpenContainerToolStripMenuItemClick);
			// 
			// saveToolStripMenuItem
			// 
			this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
			this.saveToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
			this.saveToolStripMenuItem.Text = "Save";
			this.saveToolStripMenuItem.Click += new System.EventHandler(this.SaveToolStripMenuItemClick);
			// 
			// closeToolStripMenuItem
			// 
			this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
			this.closeToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
			this.closeToolStripMenuItem.Text = "Close";
			this.closeToolStripMenuItem.Click += new System.EventHandler(this.CloseToolStripMenuItemClick);
			// 
			// exitToolStripMenuItem
			// 
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
			this.exitToolStripMenuItem.Text = "Exit";
			this.exitToolStripMenuItem.Click += new System.EventHandler(this.ExitToolStripMenuItemClick);
			// 
			// operationsToolStripMenuItem
			// 
			this.operationsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.addTextToolStripMenuItem,
			this.mixingMethodToolStripMenuItem,
			this.lSBMethodToolStripMenuItem,
			this.patchworkMethodToolStripMenuItem});
			this.operationsToolStripMenuItem.Enabled = false;
			this.operationsToolStripMenuItem.Name = "operationsToolStripMenuItem";
			this.operationsToolStripMenuItem.Size = new System.Drawing.Size(72, 20);
			this.operationsToolStripMenuItem.Text = "Operations";
			// 
			// addTextToolStripMenuItem
			// 
			this.addTextToolStripMenuItem.Name = "addTextToolStripMenuItem";
			this.addTextToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
			this.addTextToolStripMenuItem.Text = "Add Text";
			this.addTextToolStripMenuItem.Click += new System.EventHandler(this.AddTextToolStripMenuItemClick);
			// 
			// mixingMethodToolStripMenuItem
			// 
			this.mixingMethodToolStripMenuItem.Name = "mixingMethodToolStripMenuItem";
			this.mixingMethodToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
			this.mixingMethodToolStripMenuItem.Text = "Mixing Method";
			this.mixingMethodToolStripMenuItem.Click += new System.EventHandler(this.mixingMethodToolStripMenuItem_Click);
			// 
			// lSBMethodToolStripMenuItem
			// 
			this.lSBMethodToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.injectToolStripMenuItem,
			this.assureToolStripMenuItem});
			this.lSBMethodToolStripMenuItem.Name = "lSBMethodToolStripMenuItem";
			this.lSBMethodToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
			this.lSBMethodToolStripMenuItem.Text = "LSB Method";
			// 
			// injectToolStripMenuItem
			// 
			this.injectToolStripMenuItem.Name = "injectToolStripMenuItem";
			this.injectToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
			this.injectToolStripMenuItem.Text = "Inject";
			this.injectToolStripMenuItem.Click += new System.EventHandler(this.InjectToolStripMenuItemClick);
			// 
			// assureToolStripMenuItem
			// 
			this.assureToolStripMenuItem.Name = "assureToolStripMenuItem";
			this.assureToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
			this.assureToolStripMenuItem.Text = "Assure";
			this.assureToolStripMenuItem.Click += new System.EventHandler(this.AssureToolStripMenuItemClick);
			// 
			// patchworkMethodToolStripMenuItem
			// 
			this.patchworkMethodToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.injectToolStripMenuItem1,
			this.assureToolStripMenuItem1});
			this.patchworkMethodToolStripMenuItem.Name = "patchworkMethodToolStripMenuItem";
			this.patchworkMethodToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
			this.patchworkMethodToolStripMenuItem.Text = "Patchwork Method";
			// 
			// injectToolStripMenuItem1
			// 
			this.injectToolStripMenuItem1.Name = "injectToolStripMenuItem1";
			this.injectToolStripMenuItem1.Size = new System.Drawing.Size(118, 22);
			this.injectToolStripMenuItem1.Text = "Inject";
			this.injectToolStripMenuItem1.Click += new System.EventHandler(this.InjectToolStripMenuItem1Click);
			// 
			// assureToolStripMenuItem1
			// 
			this.assureToolStripMenuItem1.Name = "assureToolStripMenuItem1";
			this.assureToolStripMenuItem1.Size = new System.Drawing.Size(118, 22);
			this.assureToolStripMenuItem1.Text = "Assure";
			this.assureToolStripMenuItem1.Click += new System.EventHandler(this.AssureToolStripMenuItem1Click);
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.SystemColors.Window;
			this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureBox1.Location = new System.Drawing.Point(0, 24);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(739, 449);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox1.TabIndex = 1;
			this.pictureBox1.TabStop = false;
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "openFileDialog1";
			this.openFileDialog1.Filter = "Images|*.jpg;*.bmp;*.png";
			// 
			// statusStrip1
			// 
			this.statusStrip1.Location = new System.Drawing.Point(0, 496);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new System.Drawing.Size(739, 22);
			this.statusStrip1.TabIndex = 3;
			this.statusStrip1.Text = "statusStrip1";
			// 
			// progressBar1
			// 
			this.progressBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.progressBar1.Location = new System.Drawing.Point(0, 473);
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(739, 23);
			this.progressBar1.TabIndex = 6;
			this.progressBar1.UseWaitCursor = true;
			// 
			// openFileDialog2
			// 
			this.openFileDialog2.FileName = "openFileDialog2";
			// 
			// openFileDialog3
			// 
			this.openFileDialog3.FileName = "openFileDialog3";
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(739, 518);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.progressBar1);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.menuStrip1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "MainForm";
			this.Text = "Watermark Injector";
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem openContainerToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.ToolStripMenuItem operationsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem addTextToolStripMenuItem;
		private System.Windows.Forms.ProgressBar progressBar1;
		private System.Windows.Forms.ToolStripMenuItem mixingMethodToolStripMenuItem;
		private System.Windows.Forms.OpenFileDialog openFileDialog2;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.ToolStripMenuItem lSBMethodToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem injectToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem assureToolStripMenuItem;
		private System.Windows.Forms.OpenFileDialog openFileDialog3;
		private System.Windows.Forms.ToolStripMenuItem patchworkMethodToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem injectToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem assureToolStripMenuItem1;
    }
}
