namespace WatermarkInjector
{
    partial class WMParameters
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
			this.pathLabel = new System.Windows.Forms.Label();
			this.pathTextBox = new System.Windows.Forms.TextBox();
			this.browseButton = new System.Windows.Forms.Button();
			this.trLabel = new System.Windows.Forms.Label();
			this.trNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.layoutLabel = new System.Windows.Forms.Label();
			this.layoutComboBox = new System.Windows.Forms.ComboBox();
			this.wsLabel = new System.Windows.Forms.Label();
			this.wsNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.hrAlignmentLabel = new System.Windows.Forms.Label();
			this.hrAlignmentComboBox = new System.Windows.Forms.ComboBox();
			this.vrAlignmentLabel = new System.Windows.Forms.Label();
			this.vrAlignmentComboBox = new System.Windows.Forms.ComboBox();
			this.okButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			((System.ComponentModel.ISupportInitialize)(this.trNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.wsNumericUpDown)).BeginInit();
			this.SuspendLayout();
			// 
			// pathLabel
			// 
			this.pathLabel.Location = new System.Drawing.Point(12, 9);
			this.pathLabel.Name = "pathLabel";
			this.pathLabel.Size = new System.Drawing.Size(260, 16);
			this.pathLabel.TabIndex = 0;
			this.pathLabel.Text = "Watermark image";
			// 
			// pathTextBox
			// 
			this.pathTextBox.Location = new System.Drawing.Point(12, 28);
			this.pathTextBox.Name = "pathTextBox";
			this.pathTextBox.Size = new System.Drawing.Size(224, 20);
			this.pathTextBox.TabIndex = 1;
			// 
			// browseButton
			// 
			this.browseButton.Location = new System.Drawing.Point(242, 26);
			this.browseButton.Name = "browseButton";
			this.browseButton.Size = new System.Drawing.Size(30, 23);
			this.browseButton.TabIndex = 2;
			this.browseButton.Text = "...";
			this.browseButton.Click += new System.EventHandler(this.BrowseButtonClick);
			// 
			// trLabel
			// 
			this.trLabel.Location = new System.Drawing.Point(12, 62);
			this.trLabel.Name = "trLabel";
			this.trLabel.Size = new System.Drawing.Size(132, 16);
			this.trLabel.TabIndex = 3;
			this.trLabel.Text = "Watermark weight";
			// 
			// trNumericUpDown
			// 
			this.trNumericUpDown.DecimalPlaces = 2;
			this.trNumericUpDown.Increment = new decimal(new int[] {
			5,
			0,
			0,
			131072});
			this.trNumericUpDown.Location = new System.Drawing.Point(150, 60);
			this.trNumericUpDown.Maximum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.trNumericUpDown.Name = "trNumericUpDown";
			this.trNumericUpDown.Size = new System.Drawing.Size(122, 20);
			this.trNumericUpDown.TabIndex = 4;
			this.trNumericUpDown.Value = new decimal(new int[] {
			3,
			0,
			0,
			65536});
			// 
			// layoutLabel
			// 
			this.layoutLabel.Location = new System.Drawing.Point(12, 89);
			this.layoutLabel.Name = "layoutLabel";
			this.layoutLabel.Size = new System.Drawing.Size(132, 16);
			this.layoutLabel.TabIndex = 5;
			this.layoutLabel.Text = "Layout";
			// 
			// layoutComboBox
			// 
			this.layoutComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.layoutComboBox.Items.AddRange(new object[] {
			"Center",
			"Stretch",
			"Tile",
			"Zoom"});
			this.layoutComboBox.Location = new System.Drawing.Point(150, 86);
			this.layoutComboBox.Name = "layoutComboBox";
			this.layoutComboBox.Size = new System.Drawing.Size(122, 21);
			this.layoutComboBox.TabIndex = 6;
			// 
			// wsLabel
			// 
			this.wsLabel.Location = new System.Drawing.Point(12, 116);
			this.wsLabel.Name = "wsLabel";
			this.wsLabel.Size = new System.Drawing.Size(132, 16);
			this.wsLabel.TabIndex = 7;
			this.wsLabel.Text = "Size (part of container)";
			// 
			// wsNumericUpDown
			// 
			this.wsNumericUpDown.DecimalPlaces = 2;
			this.wsNumericUpDown.Increment = new decimal(new int[] {
			5,
			0,
			0,
			131072});
			this.wsNumericUpDown.Location = new System.Drawing.Point(150, 114);
			this.wsNumericUpDown.Maximum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.wsNumericUpDown.Name = "wsNumericUpDown";
			this.wsNumericUpDown.Size = new System.Drawing.Size(122, 20);
			this.wsNumericUpDown.TabIndex = 8;
			this.wsNumericUpDown.Value = new decimal(new int[] {
			5,
			0,
			0,
			65536});
			// 
			// hrAlignmentLabel
			// 
			this.hrAlignmentLabel.Location = new System.Drawing.Point(12, 143);
			this.hrAlignmentLabel.Name = "hrAlignmentLabel";
			this.hrAlignmentLabel.Size = new System.Drawing.Size(132, 16);
			this.hrAlignmentLabel.TabIndex = 9;
			this.hrAlignmentLabel.Text = "Horizontal alignment";
			// 
			// hrAlignmentComboBox
			// 
			this.hrAlignmentComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.hrAlignmentComboBox.Items.AddRange(new object[] {
			"Left",
			"Middle",
			"Right"});
			this.hrAlignmentComboBox.Location = new System.Drawing.Point(150, 140);
			this.hrAlignmentComboBox.Name = "hrAlignmentComboBox";
			this.hrAlignmentComboBox.Size = new System.Drawing.Size(122, 21);
			this.hrAlignmentComboBox.TabIndex = 10;
			// 
			// vrAlignmentLabel
			// 
			this.vrAlignmentLabel.Location = new System.Drawing.Point(12, 170);
			this.vrAlignmentLabel.Name = "vrAlignmentLabel";
			this.vrAlignmentLabel.Size = new System.Drawing.Size(132, 16);
			this.vrAlignmentLabel.TabIndex = 11;
			this.vrAlignmentLabel.Text = "Vertical alignment";
			// 
			// vrAlignmentComboBox
			// 
			this.vrAlignmentComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.vrAlignmentComboBox.Items.AddRange(new object[] {
			"Upper",
			"Center",
			"Lower"});
			this.vrAlignmentComboBox.Location = new System.Drawing.Point(150, 167);
			this.vrAlignmentComboBox.Name = "vrAlignmentComboBox";
			this.vrAlignmentComboBox.Size = new System.Drawing.Size(122, 21);
			this.vrAlignmentComboBox.TabIndex = 12;
			// 
			// okButton
			// 
			this.okButton.Location = new System.Drawing.Point(116, 206);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 13;
			this.okButton.Text = "OK";
			this.okButton.Click += new System.EventHandler(this.OkButtonClick);
			// 
			// cancelButton
			// 
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(197, 206);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(75, 23);
			this.cancelButton.TabIndex = 14;
			this.cancelButton.Text = "Cancel";
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.Filter = "Images (*.jpg,*.png,*.gif,*.bmp)|*.jpg;*.png;*.gif;*.bmp";
			this.openFileDialog1.RestoreDirectory = true;
			// 
			// WMParameters
			// 
			this.AcceptButton = this.okButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(284, 241);
			this.Controls.Add(this.pathLabel);
			this.Controls.Add(this.pathTextBox);
			this.Controls.Add(this.browseButton);
			this.Controls.Add(this.trLabel);
			this.Controls.Add(this.trNumericUpDown);
			this.Controls.Add(this.layoutLabel);
			this.Controls.Add(this.layoutComboBox);
			this.Controls.Add(this.wsLabel);
			this.Controls.Add(this.wsNumericUpDown);
			this.Controls.Add(this.hrAlignmentLabel);
			this.Controls.Add(this.hrAlignmentComboBox);
			this.Controls.Add(this.vrAlignmentLabel);
			this.Controls.Add(this.vrAlignmentComboBox);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.cancelButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "WMParameters";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Mixing Method";
			((System.ComponentModel.ISupportInitialize)(this.trNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.wsNumericUpDown)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Label pathLabel;
		private System.Windows.Forms.TextBox pathTextBox;
		private System.Windows.Forms.Button browseButton;
		private System.Windows.Forms.Label trLabel;
		private System.Windows.Forms.NumericUpDown trNumericUpDown;
		private System.Windows.Forms.Label layoutLabel;
		private System.Windows.Forms.ComboBox layoutComboBox;
		private System.Windows.Forms.Label wsLabel;
		private System.Windows.Forms.NumericUpDown wsNumericUpDown;
		private System.Windows.Forms.Label hrAlignmentLabel;
		private System.Windows.Forms.ComboBox hrAlignmentComboBox;
		private System.Windows.Forms.Label vrAlignmentLabel;
		private System.Windows.Forms.ComboBox vrAlignmentComboBox;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button cancelButton;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
