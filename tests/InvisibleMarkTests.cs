/*
 * Checks the LSB and Patchwork operations. A container is marked with a random key file, saved,
 * reopened from disk and then checked with the same key, a different key, or no mark at all.
 * UI.Messages is cleared and, at the end, compared in order with the expected texts.
 */
using System;
using System.IO;
using Xunit;

namespace WatermarkInjector.Tests
{
	public class InvisibleMarkTests
	{
		const string Compressed = "For compressed format watermark assurance cannot be processed";

		static string Key(int seed)
		{
			// 2000 bytes come from a seeded Random, so the same seed always writes the same key
			// file and a test can pass the same key again.
			byte[] data = new byte[2000];
			new Random(seed).NextBytes(data);
			string path = Path.Combine(Path.GetTempPath(), "wmi-key" + seed);
			File.WriteAllBytes(path, data);
			return path;
		}

		/// <summary>
		/// The key file answer is queued first, then UI.Message is passed to UI.Answer boxes times,
		/// all before the menu click.
		/// </summary>
		static void Run(MainForm form, string method, string item, string key, int boxes = 1)
		{
			UI.Answer(d => UI.PickFile(d, key));
			for (int i = 0; i < boxes; i++)
				UI.Answer(UI.Message);
			UI.Click(form, "Operations", method, item);
		}

		static MainForm Injected(string method, string key, string saved)
		{
			// Deleting the old file makes the reopen read only what this run saved.
			File.Delete(saved);
			using (MainForm form = UI.Open(FileMenuTests.Container(120, 90)))
			{
				Run(form, method, "Inject", key);
				UI.Answer(d => UI.PickFile(d, saved));
				UI.Click(form, "File", "Save");
			}
			// The injecting form is disposed before the saved file is opened in a new one, so
			// assurance has to work from the file alone.
			return UI.Open(saved);
		}

		[Fact]
		public void LsbMarkIsAssuredWithItsKeyOnly()
		{
			UI.Messages.Clear();
			string key = Key(1);
			// Another program reading the key file must not stop the key from being read.
			using (File.OpenRead(key))
			using (MainForm form = Injected("LSB Method", key, Path.Combine(Path.GetTempPath(), "wmi-lsb.png")))
			{
				Run(form, "LSB Method", "Assure", key);
				// Another key differs in about half its bits, as a compressed picture does.
				Run(form, "LSB Method", "Assure", Key(2), 2);
			}
			// The expected order is the inject result, the pass with the right key, then the two
			// texts given for the wrong key.
			Assert.Equal(new[] { "Ready!", "Watermark is assured", Compressed, "Watermark is not assured" }, UI.Messages);
		}

		[Fact]
		public void LsbMarkIsLostToJpeg()
		{
			using (MainForm form = Injected("LSB Method", Key(1), Path.Combine(Path.GetTempPath(), "wmi-lsb.jpg")))
			{
				UI.Messages.Clear();
				Run(form, "LSB Method", "Assure", Key(1), 2);
			}
			// Saving as .jpg is expected to give the same two texts as a wrong key.
			Assert.Equal(new[] { Compressed, "Watermark is not assured" }, UI.Messages);
		}

		[Fact]
		public void PatchworkMarkIsAssuredWithItsKeyOnly()
		{
			UI.Messages.Clear();
			string key = Key(1);
			using (File.OpenRead(key))
			using (MainForm form = Injected("Patchwork Method", key, Path.Combine(Path.GetTempPath(), "wmi-patchwork.png")))
			{
				Run(form, "Patchwork Method", "Assure", key);
				Run(form, "Patchwork Method", "Assure", Key(2));
			}
			using (MainForm form = UI.Open(FileMenuTests.Container(120, 90)))
				Run(form, "Patchwork Method", "Assure", Key(1));
			Assert.Equal(new[] { "Ready!", "Watermark is assured", "Watermark is not assured", "Watermark is not assured" }, UI.Messages);
		}
	}
}
