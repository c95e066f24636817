using System;
using System.Drawing;
using System.IO;
using System.Drawing.Imaging;

namespace ResizeImages
{
	internal class ConvertImage
	{
		// MIME formats
		private const string MIME_JPEG = "image/jpeg";
		private const string MIME_PJPEG = "image/pjpeg";
		private const string MIME_GIF = "image/gif";
		private const string MIME_BMP = "image/bmp";
		private const string MIME_TIFF = "image/tiff";
		private const string MIME_PNG = "image/x-png";

		public static Bitmap ConvertBitmapToJpeg(Bitmap inputBmp, int quality)
		{
			//If we're outputting a JPEG, and the jpeg quality parameter is not set,
			// then just return the input bitmap as a clone
			if (inputBmp.RawFormat.Equals(ImageFormat.Jpeg) && quality == -1)
			{
				return (Bitmap)inputBmp.Clone();
			}

			Stream stream = new MemoryStream();

			// find the JPEG codec info
			ImageCodecInfo codec = FindCodecForType(MimeTypeFromImageFormat(ImageFormat.Jpeg));
			// Without an installed JPEG encoder this fails before anything is written.
			if (codec == null)
			{
				throw new ArgumentException("The requested format " + MimeTypeFromImageFormat(ImageFormat.Jpeg) + " does not have an available codec installed", "destFormat");
			}

			// create an encoder parameter for the save operation - we only have 1 param, the quality
			EncoderParameters parms = new EncoderParameters(1);
			// The Quality encoder parameter takes a long. JPEG quality runs from 0 to 100.
			EncoderParameter qualityParam = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)quality);
			parms.Param[0] = qualityParam;
			 
			// save as a jpeg to a memory stream
			inputBmp.Save(stream, codec, parms);

			// GDI+ needs the stream to stay open for the bitmap's lifetime, so it is not closed
			// here.
			Bitmap newBmp = new Bitmap(stream);

			return newBmp;
		}

		/// <summary>
		/// Returns the first encoder whose MIME type matches exactly, or null if none does.
		/// </summary>
		private static ImageCodecInfo FindCodecForType(string mimeType)
		{
			ImageCodecInfo[] encoders = ImageCodecInfo.GetImageEncoders();
			for (int i = 0; i < encoders.GetLength(0); i++)
			{
				if (encoders[i].MimeType == mimeType)
				{
					return encoders[i];
				}
			}
			return null;
		}

		/// <summary>
		/// Only these five formats are mapped. Any other throws ArgumentException.
		/// </summary>
		public static string MimeTypeFromImageFormat(ImageFormat format)
		{
			if (format.Equals(ImageFormat.Jpeg))
			{
				return MIME_JPEG;
			}
			if (format.Equals(ImageFormat.Gif))
			{
				return MIME_GIF;
			}
			if (format.Equals(ImageFormat.Bmp))
			{
				return MIME_BMP;
			}
			if (format.Equals(ImageFormat.Tiff))
			{
				return MIME_TIFF;
			}
			if (format.Equals(ImageFormat.Png))
			{
				return MIME_PNG;
			}
			throw new ArgumentException("Unsupported  image format '" + format + "'", "format");
		}
	}
}
