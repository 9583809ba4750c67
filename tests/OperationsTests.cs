/*
 * Checks Mixing Method and Add Text by reading pixels back from the picture. Plain writes a grey
 * picture, or a red and blue watermark when the name is mark.png. Mix and AddText set the dialog's
 * settings and press its accept button. CancelLeavesThePicture presses cancel and expects the grey
 * to stay. Black counts pure black pixels inside or outside a rectangle.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace WatermarkInjector.Tests
{
	public class OperationsTests
	{
		/// <summary>
		/// Grey differs from red, blue and black, so any pixel touched by the watermark or the text
		/// shows up.
		/// </summary>
		static readonly Color Grey = Color.FromArgb(100, 100, 100);

		static string Plain(int width, int height, string name)
		{
			string path = Path.Combine(Path.GetTempPath(), "wmi-" + name);
			using (Bitmap bmp = new Bitmap(width, height))
			{
				using (Graphics g = Graphics.FromImage(bmp))
				{
					g.Clear(Grey);
					// The watermark is red on its left half and blue on its right half.
					if (name == "mark.png")
					{
						g.Clear(Color.Red);
						// FillRectangle is clipped to the bitmap, so a rectangle width of the full
						// width still fills only from width / 2 to the edge; for 100 by 80, blue
						// starts at x 50.
						g.FillRectangle(Brushes.Blue, width / 2, 0, width, height);
					}
				}
				bmp.Save(path);
			}
			return path;
		}

		static void CancelLeavesThePicture(string item)
		{
			using (MainForm form = UI.Open(Plain(120, 90, "plain.png")))
			{
				// Pressing cancel skips OkButtonClick, so none of the dialog fields is set and the
				// grey at (90, 70) is expected to stay.
				UI.Answer(d => ((Button)d.CancelButton).PerformClick());
				UI.Click(form, "Operations", item);
				Assert.Equal(Grey.ToArgb(), UI.Picture(form).GetPixel(90, 70).ToArgb());
			}
		}

		static void Mix(MainForm form, string layout, string hr, string vr, decimal ws, decimal weight)
		{
			UI.Answer(d =>
			{
				UI.Get<TextBox>(d, "pathTextBox").Text = Plain(100, 80, "mark.png");
				UI.Get<ComboBox>(d, "layoutComboBox").SelectedItem = layout;
				UI.Get<ComboBox>(d, "hrAlignmentComboBox").SelectedItem = hr;
				UI.Get<ComboBox>(d, "vrAlignmentComboBox").SelectedItem = vr;
				UI.Get<NumericUpDown>(d, "wsNumericUpDown").Value = ws;
				UI.Get<NumericUpDown>(d, "trNumericUpDown").Value = weight;
				((Button)d.AcceptButton).PerformClick();
			});
			UI.Click(form, "Operations", "Mixing Method");
		}

		[Fact]
		public void MixingMethodBlendsTheWatermarkWithItsWeight()
		{
			CancelLeavesThePicture("Mixing Method");
			using (MainForm form = UI.Open(Plain(320, 240, "plain.png")))
			{
				Mix(form, "Center", "Middle", "Center", 0.5m, 0.3m);
				// 70% of the container and 30% of the watermark's red half.
				Assert.Equal(Color.FromArgb(146, 70, 70).ToArgb(), UI.Picture(form).GetPixel(100, 100).ToArgb());
				// A 0.5 size of 320 by 240 is 160 by 120, which when centred starts at (80, 60),
				// so (79, 59) is just outside the watermark.
				Assert.Equal(Grey.ToArgb(), UI.Picture(form).GetPixel(79, 59).ToArgb());
			}
		}

		// Each layout puts the watermark's red corner and blue corner at the first two points and
		// leaves the container at the third (-1: no point is left).
		[Theory]
		[InlineData("Stretch", "Middle", "Center", 0.5, 0, 0, 319, 239, -1, -1)]
		[InlineData("Tile", "Right", "Lower", 0.3, 224, 168, 319, 239, 223, 167)]
		[InlineData("Tile", "Right", "Lower", 1.0, 0, 0, 319, 239, -1, -1)]
		[InlineData("Tile", "Left", "Upper", 0.5, 0, 0, 158, 118, 159, 119)]
		[InlineData("Zoom", "Middle", "Center", 0.5, 10, 0, 308, 239, 9, 0)]
		public void EachLayoutPutsTheWatermarkWhereItSays(string layout, string hr, string vr, double ws, int redX, int redY, int blueX, int blueY, int outX, int outY)
		{
			using (MainForm form = UI.Open(Plain(320, 240, "plain.png")))
			{
				// Weight 1 keeps the watermark colours unblended. Trace for Tile, Right, Lower at
				// 0.3: the tile is 96 by 72, and 320 − 96 = 224 and 240 − 72 = 168, so red starts
				// at (224, 168) and (223, 167) stays grey.
				Mix(form, layout, hr, vr, (decimal)ws, 1m);
				Bitmap picture = UI.Picture(form);
				Assert.Equal(Color.Red.ToArgb(), picture.GetPixel(redX, redY).ToArgb());
				Assert.Equal(Color.Blue.ToArgb(), picture.GetPixel(blueX, blueY).ToArgb());
				// A negative outX skips the grey check, for layouts that cover the whole
				// container.
				if (outX >= 0)
					Assert.Equal(Grey.ToArgb(), picture.GetPixel(outX, outY).ToArgb());
			}
		}
		/// <summary>
		/// With inside true it counts black pixels in region, with false those outside it; each
		/// pixel is compared as an exact ARGB value, so blended pixels are not counted.
		/// </summary>
		static int Black(Bitmap picture, Rectangle region, bool inside)
		{
			int count = 0;
			for (int x = 0; x < picture.Width; x++)
				for (int y = 0; y < picture.Height; y++)
					if (region.Contains(x, y) == inside && picture.GetPixel(x, y).ToArgb() == Color.Black.ToArgb())
						count++;
			return count;
		}

		static Bitmap AddText(string hr, string vr, decimal size, bool border)
		{
			using (MainForm form = UI.Open(Plain(120, 90, "plain.png")))
			{
				UI.Answer(d =>
				{
					UI.Get<TextBox>(d, "textTextBox").Text = "WM";
					UI.Get<ComboBox>(d, "hrAlignmentComboBox").SelectedItem = hr;
					UI.Get<ComboBox>(d, "vrAlignmentComboBox").SelectedItem = vr;
					UI.Get<NumericUpDown>(d, "hwsNumericUpDown").Value = size;
					UI.Get<NumericUpDown>(d, "vwsNumericUpDown").Value = size;
					UI.Get<CheckBox>(d, "borderCheckBox").Checked = border;
					UI.Get<NumericUpDown>(d, "trNumericUpDown").Value = 0;
					((Button)d.AcceptButton).PerformClick();
				});
				UI.Click(form, "Operations", "Add Text");
				// The picture is copied before the form is disposed, so the caller still has
				// pixels to read.
				return new Bitmap(UI.Picture(form));
			}
		}

		[Fact]
		public void AddTextDrawsTheTextInTheAlignedRegion()
		{
			CancelLeavesThePicture("Add Text");
			// The default text colour is black, drawn over none of the container (weight 0).
			Bitmap picture = AddText("Right", "Lower", 0.5m, false);
			// Right and Lower with size 0.5 on 120 by 90 give the 60 by 45 rectangle from (60, 45)
			// to the far corner.
			Rectangle region = new Rectangle(60, 45, 60, 45);
			Assert.True(Black(picture, region, true) > 0);
			// No black pixel may fall outside, which keeps the text inside its region.
			Assert.Equal(0, Black(picture, region, false));
		}

		// Partly transparent edge pixels take the border colour (black by default) instead of
		// the container's; the whole container is the region.
		[Fact]
		public void BorderColoursTheTextsEdges()
		{
			Rectangle all = new Rectangle(0, 0, 120, 90);
			// Both calls draw the same text in the same place over the whole container, so only
			// the border can account for the extra black pixels.
			Assert.True(Black(AddText("Right", "Lower", 1m, true), all, true) > Black(AddText("Right", "Lower", 1m, false), all, true));
		}
	}
}
