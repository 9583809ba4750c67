namespace WatermarkInjector
{
    partial class TextParameters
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
			this.textLabel = new System.Windows.Forms.Label();
			this.textTextBox = new System.Windows.Forms.TextBox();
			this.fontButton = new System.Windows.Forms.Button();
			this.colorButton = new System.Windows.Forms.Button();
			this.raLabel = new System.Windows.Forms.Label();
			this.raNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.hwsLabel = new System.Windows.Forms.Label();
			this.hwsNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.vwsLabel = new System.Windows.Forms.Label();
			this.vwsNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.hrAlignmentLabel = new System.Windows.Forms.Label();
			this.hrAlignmentComboBox = new System.Windows.Forms.ComboBox();
			this.vrAlignmentLabel = new System.Windows.Forms.Label();
			this.vrAlignmentComboBox = new System.Windows.Forms.ComboBox();
			this.borderCheckBox = new System.Windows.Forms.CheckBox();
			this.borderColorButton = new System.Windows.Forms.Button();
			this.trLabel = new System.Windows.Forms.Label();
			this.trNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.okButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			this.fontDialog1 = new System.Windows.Forms.FontDialog();
			this.colorDialog1 = new System.Windows.Forms.ColorDialog();
			this.colorDialog2 = new System.Windows.Forms.ColorDialog();
			((System.ComponentModel.ISupportInitialize)(this.raNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hwsNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.vwsNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trNumericUpDown)).BeginInit();
			this.SuspendLayout();
			// 
			// textLabel
			// 
			this.textLabel.Location = new System.Drawing.Point(12, 9);
			this.textLabel.Name = "textLabel";
			this.textLabel.Size = new System.Drawing.Size(260, 16);
			this.textLabel.TabIndex = 0;
			this.textLabel.Text = "Text";
			// 
			// textTextBox
			// 
			this.textTextBox.Location = new System.Drawing.Point(12, 28);
			this.textTextBox.Name = "textTextBox";
			this.textTextBox.Size = new System.Drawing.Size(260, 20);
			this.textTextBox.TabIndex = 1;
			// 
			// fontButton
			// 
			this.fontButton.Location = new System.Drawing.Point(12, 56);
			this.fontButton.Name = "fontButton";
			this.fontButton.Size = new System.Drawing.Size(75, 23);
			this.fontButton.TabIndex = 2;
			this.fontButton.Text = "Font...";
			this.fontButton.Click += new System.EventHandler(this.FontButtonClick);
			// 
			// colorButton
			// 
			this.colorButton.Location = new System.Drawing.Point(93, 56);
			this.colorButton.Name = "colorButton";
			this.colorButton.Size = new System.Drawing.Size(75, 23);
			this.colorButton.TabIndex = 3;
			this.colorButton.Text = "Colour...";
			this.colorButton.Click += new System.EventHandler(this.ColorButtonClick);
			// 
			// raLabel
			// 
			this.raLabel.Location = new System.Drawing.Point(12, 92);
			this.raLabel.Name = "raLabel";
			this.raLabel.Size = new System.Drawing.Size(132, 16);
			this.raLabel.TabIndex = 4;
			this.raLabel.Text = "Rotation angle";
			// 
			// raNumericUpDown
			// 
			this.raNumericUpDown.Location = new System.Drawing.Point(150, 90);
			this.raNumericUpDown.Maximum = new decimal(new int[] {
			360,
			0,
			0,
			0});
			this.raNumericUpDown.Minimum = new decimal(new int[] {
			360,
			0,
			0,
			-2147483648});
			this.raNumericUpDown.Name = "raNumericUpDown";
			this.raNumericUpDown.Size = new System.Drawing.Size(122, 20);
			this.raNumericUpDown.TabIndex = 5;
			// 
			// hwsLabel
			// 
			this.hwsLabel.Location = new System.Drawing.Point(12, 119);
			this.hwsLabel.Name = "hwsLabel";
			this.hwsLabel.Size = new System.Drawing.Size(132, 16);
			this.hwsLabel.TabIndex = 6;
			this.hwsLabel.Text = "Width (part of container)";
			// 
			// hwsNumericUpDown
			// 
			this.hwsNumericUpDown.DecimalPlaces = 2;
			this.hwsNumericUpDown.Increment = new decimal(new int[] {
			5,
			0,
			0,
			131072});
			this.hwsNumericUpDown.Location = new System.Drawing.Point(150, 117);
			this.hwsNumericUpDown.Maximum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.hwsNumericUpDown.Name = "hwsNumericUpDown";
			this.hwsNumericUpDown.Size = new System.Drawing.Size(122, 20);
			this.hwsNumericUpDown.TabIndex = 7;
			this.hwsNumericUpDown.Value = new decimal(new int[] {
			5,
			0,
			0,
			65536});
			// 
			// vwsLabel
			// 
			this.vwsLabel.Location = new System.Drawing.Point(12, 146);
			this.vwsLabel.Name = "vwsLabel";
			this.vwsLabel.Size = new System.Drawing.Size(132, 16);
			this.vwsLabel.TabIndex = 8;
			this.vwsLabel.Text = "Height (part of container)";
			// 
			// vwsNumericUpDown
			// 
			this.vwsNumericUpDown.DecimalPlaces = 2;
			this.vwsNumericUpDown.Increment = new decimal(new int[] {
			5,
			0,
			0,
			131072});
			this.vwsNumericUpDown.Location = new System.Drawing.Point(150, 144);
			this.vwsNumericUpDown.Maximum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.vwsNumericUpDown.Name = "vwsNumericUpDown";
			this.vwsNumericUpDown.Size = new System.Drawing.Size(122, 20);
			this.vwsNumericUpDown.TabIndex = 9;
			this.vwsNumericUpDown.Value = new decimal(new int[] {
			5,
			0,
			0,
			65536});
			// 
			// hrAlignmentLabel
			// 
			this.hrAlignmentLabel.Location = new System.Drawing.Point(12, 173);
			this.hrAlignmentLabel.Name = "hrAlignmentLabel";
			this.hrAlignmentLabel.Size = new System.Drawing.Size(132, 16);
			this.hrAlignmentLabel.TabIndex = 10;
			this.hrAlignmentLabel.Text = "Horizontal alignment";
			// 
			// hrAlignmentComboBox
			// 
			this.hrAlignmentComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.hrAlignmentComboBox.Items.AddRange(new object[] {
			"Left",
			"Middle",
			"Right"});
			this.hrAlignmentComboBox.Location = new System.Drawing.Point(150, 170);
			this.hrAlignmentComboBox.Name = "hrAlignmentComboBox";
			this.hrAlignmentComboBox.Size = new System.Drawing.Size(122, 21);
			this.hrAlignmentComboBox.TabIndex = 11;
			// 
			// vrAlignmentLabel
			// 
			this.vrAlignmentLabel.Location = new System.Drawing.Point(12, 200);
			this.vrAlignmentLabel.Name = "vrAlignmentLabel";
			this.vrAlignmentLabel.Size = new System.Drawing.Size(132, 16);
			this.vrAlignmentLabel.TabIndex = 12;
			this.vrAlignmentLabel.Text = "Vertical alignment";
			// 
			// vrAlignmentComboBox
			// 
			this.vrAlignmentComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.vrAlignmentComboBox.Items.AddRange(new object[] {
			"Upper",
			"Center",
			"Lower"});
			this.vrAlignmentComboBox.Location = new System.Drawing.Point(150, 197);
			this.vrAlignmentComboBox.Name = "vrAlignmentComboBox";
			this.vrAlignmentComboBox.Size = new System.Drawing.Size(122, 21);
			this.vrAlignmentComboBox.TabIndex = 13;
			// 
			// borderCheckBox
			// 
			this.borderCheckBox.Location = new System.Drawing.Point(12, 225);
			this.borderCheckBox.Name = "borderCheckBox";
			this.borderCheckBox.Size = new System.Drawing.Size(132, 24);
			this.borderCheckBox.TabIndex = 14;
			this.borderCheckBox.Text = "Border";
			// 
			// borderColorButton
			// 
			this.borderColorButton.Location = new System.Drawing.Point(150, 225);
			this.borderColorButton.Name = "borderColorButton";
			this.borderColorButton.Size = new System.Drawing.Size(122, 23);
			this.borderColorButton.TabIndex = 15;
			this.borderColorButton.Text = "Border colour...";
			this.borderColorButton.Click += new System.EventHandler(this.BorderColorButtonClick);
			// 
			// trLabel
			// 
			this.trLabel.Location = new System.Drawing.Point(12, 258);
			this.trLabel.Name = "trLabel";
			this.trLabel.Size = new System.Drawing.Size(132, 16);
			this.trLabel.TabIndex = 16;
			this.trLabel.Text = "Container weight";
			// 
			// trNumericUpDown
			// 
			this.trNumericUpDown.DecimalPlaces = 2;
			this.trNumericUpDown.Increment = new decimal(new int[] {
			5,
			0,
			0,
			131072});
			this.trNumericUpDown.Location = new System.Drawing.Point(150, 256);
			this.trNumericUpDown.Maximum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.trNumericUpDown.Name = "trNumericUpDown";
			this.trNumericUpDown.Size = new System.Drawing.Size(122, 20);
			this.trNumericUpDown.TabIndex = 17;
			this.trNumericUpDown.Value = new decimal(new int[] {
			25,
			0,
			0,
			131072});
			// 
			// okButton
			// 
			this.okButton.Location = new System.Drawing.Point(116, 292);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 18;
			this.okButton.Text = "OK";
			this.okButton.Click += new System.EventHandler(this.OkButtonClick);
			// 
			// cancelButton
			// 
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(197, 292);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(75, 23);
			this.cancelButton.TabIndex = 19;
			this.cancelButton.Text = "Cancel";
			// 
			// fontDialog1
			// 
			this.fontDialog1.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// 
			// TextParameters
			// 
			this.AcceptButton = this.okButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(284, 327);
			this.Controls.Add(this.textLabel);
			this.Controls.Add(this.textTextBox);
			this.Controls.Add(this.fontButton);
			this.Controls.Add(this.colorButton);
			this.Controls.Add(this.raLabel);
			this.Controls.Add(this.raNumericUpDown);
			this.Controls.Add(this.hwsLabel);
			this.Controls.Add(this.hwsNumericUpDown);
			this.Controls.Add(this.vwsLabel);
			this.Controls.Add(this.vwsNumericUpDown);
			this.Controls.Add(this.hrAlignmentLabel);
			this.Controls.Add(this.hrAlignmentComboBox);
			this.Controls.Add(this.vrAlignmentLabel);
			this.Controls.Add(this.vrAlignmentComboBox);
			this.Controls.Add(this.borderCheckBox);
			this.Controls.Add(this.borderColorButton);
			this.Controls.Add(this.trLabel);
			this.Controls.Add(this.trNumericUpDown);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.cancelButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TextParameters";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Add Text";
			((System.ComponentModel.ISupportInitialize)(this.raNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hwsNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.vwsNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trNumericUpDown)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Label textLabel;
		private System.Windows.Forms.TextBox textTextBox;
		private System.Windows.Forms.Button fontButton;
		private System.Windows.Forms.Button colorButton;
		private System.Windows.Forms.Label raLabel;
		private System.Windows.Forms.NumericUpDown raNumericUpDown;
		private System.Windows.Forms.Label hwsLabel;
		private System.Windows.Forms.NumericUpDown hwsNumericUpDown;
		private System.Windows.Forms.Label vwsLabel;
		private System.Windows.Forms.NumericUpDown vwsNumericUpDown;
		private System.Windows.Forms.Label hrAlignmentLabel;
		private System.Windows.Forms.ComboBox hrAlignmentComboBox;
		private System.Windows.Forms.Label vrAlignmentLabel;
		private System.Windows.Forms.ComboBox vrAlignmentComboBox;
		private System.Windows.Forms.CheckBox borderCheckBox;
		private System.Windows.Forms.Button borderColorButton;
		private System.Windows.Forms.Label trLabel;
		private System.Windows.Forms.NumericUpDown trNumericUpDown;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button cancelButton;
		private System.Windows.Forms.FontDialog fontDialog1;
		private System.Windows.Forms.ColorDialog colorDialog1;
		private System.Windows.Forms.ColorDialog colorDialog2;
    }
}
