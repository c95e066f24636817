/*
 * Lets the user list picture files, enter a target size, output folder and JPEG option, then
 * scales every listed picture when Resize is clicked. The constructor loads the shared Settings
 * object and copies it into the fields. The Resize click copies the fields back into Settings,
 * saves them, parses the size and passes each file to ResizeFile, which writes the scaled copy
 * into a subfolder beside the source.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace ResizeImages
{
	public partial class Form1 : Form
	{
		private Settings settings = new Settings();

		public Form1()
		{
			InitializeComponent();
			// Runs after InitializeComponent so the controls exist when the loaded values are
			// copied into them.
			settings.LoadData(ref settings);
			textBoxFolder.Text = settings.NameFinalFolder;
			textBoxWidth.Text = settings.WidthResultImage;
			textBoxHeight.Text = settings.HeightResultImage;
			checkBoxConvertToJPEG.Checked = settings.ConvertToJPEG;
			numericUpDownJPEG.Value = settings.NumericValueJPEG;
		}

		public Form1(string[] paths) : this()
		{
			// Chains to the parameterless constructor first, so saved settings are shown before
			// the given paths are listed.
			listBoxFiles.Items.AddRange(paths);
		}

		private void buttonAdd_Click(object sender, EventArgs e)
		{
			if (openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				listBoxFiles.Items.AddRange(openFileDialog1.FileNames);
			}
		}

		private void buttonResize_Click(object sender, EventArgs e)
		{
			try
			{
				settings.NameFinalFolder = textBoxFolder.Text;
				settings.WidthResultImage = textBoxWidth.Text;
				settings.HeightResultImage = textBoxHeight.Text;
				settings.ConvertToJPEG = checkBoxConvertToJPEG.Checked;
				settings.NumericValueJPEG = numericUpDownJPEG.Value;
				// Saves before parsing, so the typed text is stored even when int.Parse below
				// throws.
				settings.SaveData();

				int width = int.Parse(settings.WidthResultImage);
				int height = int.Parse(settings.HeightResultImage);
				ProcessType processType = radioButtonInside.Checked ? ProcessType.INSIDE : ProcessType.OUTSIDE;
				// A failure on any file ends the loop there, so later files are not resized and
				// the catch shows the error.
				foreach (string file in listBoxFiles.Items)
				{
					ResizeFile(file, width, height, processType);
				}
			}
			catch (Exception ex)
			{
				SupportClass.InnerExceptionsShow(ex, true);
			}
		}

		// Scales the picture, keeping its aspect ratio, into the folder NameFinalFolder beside it
		private void ResizeFile(string file, int width, int height, ProcessType processType)
		{
			using (Image source = Image.FromFile(file))
			{
				double scaleWidth = (double)width / source.Width;
				double scaleHeight = (double)height / source.Height;
				// INSIDE fits the picture within width x height, OUTSIDE covers it
				double scale = processType == ProcessType.INSIDE ? Math.Min(scaleWidth, scaleHeight) : Math.Max(scaleWidth, scaleHeight);
				// The output folder is made inside each source's own folder, so files from
				// different folders end up in different output folders.
				string folder = Path.Combine(Path.GetDirectoryName(file), settings.NameFinalFolder);
				Directory.CreateDirectory(folder);
				string target = Path.Combine(folder, Path.GetFileName(file));

				// For a 400x200 source and a 100x100 target, scaleWidth is 0.25 and scaleHeight is
				// 0.5. INSIDE takes 0.25 and gives 100x50, while OUTSIDE takes 0.5 and gives
				// 200x100.
				using (Bitmap bitmap = new Bitmap(source, (int)Math.Round(source.Width * scale), (int)Math.Round(source.Height * scale)))
				{
					if (settings.ConvertToJPEG)
					{
						using (Bitmap jpeg = ConvertImage.ConvertBitmapToJpeg(bitmap, (int)settings.NumericValueJPEG))
						{
							jpeg.Save(Path.ChangeExtension(target, ".jpg"), ImageFormat.Jpeg);
						}
					}
					else
					{
						bitmap.Save(target, source.RawFormat);
					}
				}
			}
		}
	}
}
