/*
 * Collects the Mixing Method settings. The browse button fills the path box only when the file
 * dialog returns OK. OK copies the path, the up-downs and the combo indices into the public fields
 * and closes with DialogResult OK. The nested enums also type the alignment fields of
 * TextParameters.
 */
using System;
using System.Windows.Forms;

namespace WatermarkInjector
{
    /// <summary>
    /// Asks for the watermark image and how the Mixing Method blends it into the container.
    /// </summary>
    public partial class WMParameters : Form
    {
        public enum HrAlignment { Left, Middle, Right }
        public enum VrAlignment { Upper, Center, Lower }
        public enum WMLayout { Center, Stretch, Tile, Zoom }

        public string pathname;
        public double TR;
        public WMLayout LA;
        public double WS;
        public HrAlignment HA;
        public VrAlignment VA;

		public WMParameters()
		{
			InitializeComponent();
			layoutComboBox.SelectedIndex = 0;
			hrAlignmentComboBox.SelectedIndex = 1;
			vrAlignmentComboBox.SelectedIndex = 1;
		}
		void BrowseButtonClick(object sender, EventArgs e)
		{
			if (openFileDialog1.ShowDialog() == DialogResult.OK)
				pathTextBox.Text = openFileDialog1.FileName;
		}
		void OkButtonClick(object sender, EventArgs e)
		{
			pathname = pathTextBox.Text;
			TR = (double)trNumericUpDown.Value;
			// The cast relies on the combo items matching each enum's member order, so index 2
			// becomes Tile.
			LA = (WMLayout)layoutComboBox.SelectedIndex;
			WS = (double)wsNumericUpDown.Value;
			HA = (HrAlignment)hrAlignmentComboBox.SelectedIndex;
			VA = (VrAlignment)vrAlignmentComboBox.SelectedIndex;
			DialogResult = DialogResult.OK;
		}
	}
}
