/*
 * Collects the Add Text settings. The constructor builds the controls and preselects the middle
 * alignment entries. The font and colour buttons only show their dialogs. OK copies the text box,
 * the dialogs' current font and colours, the up-downs and the alignment indices into the public
 * fields, then sets DialogResult to OK; after Cancel every field keeps its default.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WatermarkInjector
{
    /// <summary>
    /// Asks for the text that Add Text draws, its look and the region of the container it fills.
    /// </summary>
    public partial class TextParameters : Form
    {
        public string txtInj;
        public Font font;
        public Color textCol;
        public double RA;
        public double HWS;
        public double VWS;
        public WMParameters.HrAlignment HA;
        public WMParameters.VrAlignment VA;
        public bool isBorder;
        public Color bordCol;
        public double TR;

		public TextParameters()
		{
			InitializeComponent();
			// Index 1 is Middle here and Center on the next line, which is the second member of
			// each WMParameters alignment enum.
			hrAlignmentComboBox.SelectedIndex = 1;
			vrAlignmentComboBox.SelectedIndex = 1;
		}
		void FontButtonClick(object sender, EventArgs e)
		{
			fontDialog1.ShowDialog();
		}
		void ColorButtonClick(object sender, EventArgs e)
		{
			colorDialog1.ShowDialog();
		}
		void BorderColorButtonClick(object sender, EventArgs e)
		{
			colorDialog2.ShowDialog();
		}
		void OkButtonClick(object sender, EventArgs e)
		{
			txtInj = textTextBox.Text;
			font = fontDialog1.Font;
			textCol = colorDialog1.Color;
			RA = (double)raNumericUpDown.Value;
			HWS = (double)hwsNumericUpDown.Value;
			VWS = (double)vwsNumericUpDown.Value;
			// The combo items are listed in the same order as the WMParameters enum members, so
			// the index casts straight across; reordering either side changes which alignment is
			// returned.
			HA = (WMParameters.HrAlignment)hrAlignmentComboBox.SelectedIndex;
			VA = (WMParameters.VrAlignment)vrAlignmentComboBox.SelectedIndex;
			isBorder = borderCheckBox.Checked;
			bordCol = colorDialog2.Color;
			TR = (double)trNumericUpDown.Value;
			DialogResult = DialogResult.OK;
		}
	}
}
