/*
 * Checks the File menu of MainForm: its start state, opening a generated picture, saving by
 * extension, closing and exiting. Container writes a gradient picture that the other test classes
 * also use as their container, and each test disposes its form.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WatermarkInjector.Tests
{
	public class FileMenuTests
	{
		public static string Container(int width, int height)
		{
			// Every call writes to this same path, so a later call replaces an earlier picture.
			string path = Path.Combine(Path.GetTempPath(), "wmi-container.png");
			using (Bitmap bmp = new Bitmap(width, height))
			{
				for (int x = 0; x < width; x++)
					for (int y = 0; y < height; y++)
						bmp.SetPixel(x, y, Color.FromArgb(40 + x % 160, 60 + y % 150, 100));
				bmp.Save(path);
			}
			return path;
		}

		[Fact]
		public void StartOpensTheMainWindowWithItsMenu()
		{
			using (MainForm form = new MainForm())
			{
				Assert.Equal("Watermark Injector", form.Text);
				Assert.NotNull(form.Icon);
				ToolStripMenuItem[] menus = form.MainMenuStrip.Items.OfType<ToolStripMenuItem>().ToArray();
				Assert.Equal(new[] { "File", "Operations" }, menus.Select(m => m.Text));
				Assert.Equal(new[] { "Open Container", "Save", "Close", "Exit" }, menus[0].DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
				// Operations is expected to stay disabled until a container is open.
				Assert.False(menus[1].Enabled);
			}
		}

		[Fact]
		public void OpenContainerShowsThePictureAndEnablesOperations()
		{
			using (MainForm form = UI.Open(Container(40, 30)))
			{
				Assert.Equal(new Size(40, 30), UI.Picture(form).Size);
				Assert.True(form.MainMenuStrip.Items[1].Enabled);
			}
		}

		[Theory]
		[InlineData(".png", new byte[] { 0x89, 0x50, 0x4E, 0x47 })]
		[InlineData(".jpg", new byte[] { 0xFF, 0xD8, 0xFF })]
		[InlineData(".gif", new byte[] { 0x47, 0x49, 0x46 })]
		[InlineData(".tif", new byte[] { 0x42, 0x4D })]
		public void SaveWritesTheFormatOfTheTypedExtension(string ext, byte[] header)
		{
			string path = Path.Combine(Path.GetTempPath(), "wmi-saved" + ext);
			// Deleting first means the header read at the end can only come from this save.
			File.Delete(path);
			using (MainForm form = UI.Open(Container(40, 30)))
			{
				UI.Answer(d => UI.PickFile(d, path));
				UI.Click(form, "File", "Save");
			}
			// Only the leading bytes are compared, against the header given for each extension.
			Assert.Equal(header, File.ReadAllBytes(path).Take(header.Length));
		}

		[Fact]
		public void CloseClearsThePictureAndDisablesOperations()
		{
			using (MainForm form = UI.Open(Container(40, 30)))
			{
				UI.Click(form, "File", "Close");
				Assert.Null(UI.Picture(form));
				Assert.False(form.MainMenuStrip.Items[1].Enabled);
			}
		}

		[Fact]
		public void ExitEndsTheProgram()
		{
			MainForm form = new MainForm();
			bool ended = false;
			form.Shown += delegate
			{
				UI.Click(form, "File", "Exit");
				// IsDisposed is read inside the handler, before the test's own Dispose, so it
				// reflects only what Exit did.
				ended = form.IsDisposed;
				form.Dispose();
			};
			// Application.Run gives the form a message loop, so Shown fires and the click runs
			// inside it; Run returns once the form has closed.
			Application.Run(form);
			Assert.True(ended);
		}
	}
}
