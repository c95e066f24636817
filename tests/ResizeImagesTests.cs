/*
 * Drives Form1 end to end through its named controls, and checks Settings, SupportClass and
 * ConvertImage directly. Each picture test makes a fresh temporary picture, fills the form through
 * Resize and reads the result from the out subfolder beside it. The settings tests delete or
 * corrupt a settings file and then reload it to see what survives.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ResizeImages.Tests
{
	// One class, so that the tests share the window's Settings.bin one at a time
	public class ResizeImagesTests
	{
		// A 400x200 picture of noise, alone in a new folder
		private static string MakePicture()
		{
			string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(folder);
			string file = Path.Combine(folder, "picture.png");
			// A fixed seed gives the same noise on each run, and noise compresses poorly, so JPEG
			// size differs clearly between qualities.
			Random random = new Random(1);
			using (Bitmap bitmap = new Bitmap(400, 200))
			{
				for (int x = 0; x < 400; x++)
				{
					for (int y = 0; y < 200; y++)
					{
						bitmap.SetPixel(x, y, Color.FromArgb(random.Next(256), random.Next(256), random.Next(256)));
					}
				}
				bitmap.Save(file, ImageFormat.Png);
			}
			return file;
		}

		// The window as Program makes it, its fields filled in and Resize clicked
		private static Form1 Resize(string[] paths, bool inside, bool convertToJPEG, decimal quality)
		{
			Form1 form = new Form1(paths);
			// PerformClick raises Click only when the button can be selected, which needs the form
			// to be visible.
			form.Show();
			form.Controls["textBoxWidth"].Text = "100";
			form.Controls["textBoxHeight"].Text = "100";
			form.Controls["textBoxFolder"].Text = "out";
			((RadioButton)form.Controls["radioButtonInside"]).Checked = inside;
			((CheckBox)form.Controls["checkBoxConvertToJPEG"]).Checked = convertToJPEG;
			((NumericUpDown)form.Controls["numericUpDownJPEG"]).Value = quality;
			((Button)form.Controls["buttonResize"]).PerformClick();
			return form;
		}

		[Theory]
		[InlineData(false, 200, 100)]
		[InlineData(true, 100, 50)]
		public void ResizeScalesIntoOutputFolderInSourceFormat(bool inside, int width, int height)
		{
			string file = MakePicture();
			using (Resize(new[] { file }, inside, false, 80))
			using (Image result = Image.FromFile(Path.Combine(Path.GetDirectoryName(file), "out", "picture.png")))
			{
				// A 400x200 source fitted to 100x100 is scaled by 0.5 to 200x100 with OUTSIDE, or
				// by 0.25 to 100x50 with INSIDE.
				Assert.Equal(new Size(width, height), result.Size);
				Assert.Equal(ImageFormat.Png, result.RawFormat);
			}
		}

		[Fact]
		public void ConvertToJpegSavesSmallerJpgAtLowerQuality()
		{
			string file = MakePicture();
			string jpg = Path.Combine(Path.GetDirectoryName(file), "out", "picture.jpg");
			using (Resize(new[] { file }, false, true, 90))
			using (Image result = Image.FromFile(jpg))
			{
				Assert.Equal(ImageFormat.Jpeg, result.RawFormat);
			}
			// Image.FromFile holds the file open until disposed, so the length is read and the
			// second run overwrites picture.jpg only after the first using block ends.
			long highQuality = new FileInfo(jpg).Length;
			using (Resize(new[] { file }, false, true, 10))
			{
				Assert.True(new FileInfo(jpg).Length < highQuality);
			}
		}

		[Fact]
		public void SettingsChangedInWindowAreShownAtNextStart()
		{
			// Starts with no settings file, so the values checked below can come only from this
			// window's save.
			File.Delete(new Settings().SettingsFile);
			// An empty file list still saves the settings on click without resizing anything.
			using (Resize(new string[0], false, true, 42))
			using (Form1 next = new Form1())
			{
				Assert.Equal("100", next.Controls["textBoxWidth"].Text);
				Assert.Equal("100", next.Controls["textBoxHeight"].Text);
				Assert.Equal("out", next.Controls["textBoxFolder"].Text);
				Assert.True(((CheckBox)next.Controls["checkBoxConvertToJPEG"]).Checked);
				Assert.Equal(42, ((NumericUpDown)next.Controls["numericUpDownJPEG"]).Value);
			}
		}

		[Fact]
		public void SettingsAreSavedAfterCorruptFileFailedToLoad()
		{
			string file = Path.GetTempFileName();
			File.WriteAllText(file, "not settings");
			Settings settings = new Settings();
			using (Timer timer = new Timer())
			{
				// Closes the message box that tells of the failed load
				timer.Tick += delegate { if (Application.OpenForms.Count > 0) Application.OpenForms[0].Close(); };
				timer.Start();
				// Loads from the corrupt file given here rather than the path the one-argument
				// call uses.
				settings.LoadData(ref settings, file);
			}
			settings.WidthResultImage = "300";
			settings.SaveData();
			// The one-argument load reads back what SaveData wrote, which shows that saving still
			// works after the failed load.
			settings.LoadData(ref settings);
			Assert.Equal("300", settings.WidthResultImage);
		}

		[Fact]
		public void InnerExceptionsListsOuterFirstAndStackTracesOnlyWhenAsked()
		{
			Exception ex;
			try
			{
				throw new InvalidOperationException("outer", new FormatException("inner"));
			}
			catch (Exception caught)
			{
				ex = caught;
			}
			string nl = Environment.NewLine;
			Assert.Equal("outer" + nl + "inner" + nl, SupportClass.InnerExceptions(ex, false));
			// The inner exception was never thrown, so it has no stack trace and yields "inner"
			// followed by three line ends.
			Assert.Equal("outer" + nl + ex.StackTrace + nl + nl + "inner" + nl + nl + nl, SupportClass.InnerExceptions(ex, true));
		}

		[Fact]
		public void MimeTypeFromImageFormatRejectsUnmappedFormat()
		{
			// Icon has no MIME type mapping, so the lookup must throw rather than return a value.
			Assert.Throws<ArgumentException>(() => ConvertImage.MimeTypeFromImageFormat(ImageFormat.Icon));
		}
	}
}
