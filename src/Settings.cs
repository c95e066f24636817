/*
 * Holds the user's resize options and saves the whole object to a binary file next to the
 * executable. SaveData writes this instance, while LoadData hands a new instance back through the
 * caller's ref variable. A non-empty path passed to either method replaces the stored path first.
 * If the file is missing, LoadData writes the current values so later loads find a file.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace ResizeImages
{
	[Serializable]
	public class Settings
	{
		private string nameFinalFolder = "ResizeImages";
		private string widthResultImage = "800";
		private string heightResultImage = "600";
		private bool convertToJPEG = false;
		private decimal numericValueGPEG = 80;
		private string language;
		/// <summary>
		/// This private field is serialized too, so a loaded object carries whatever path was
		/// stored in the file it came from.
		/// </summary>
		private string settingsFile = Application.StartupPath + "\\" + "Settings.bin";

		public string NameFinalFolder
		{
			get { return nameFinalFolder; }
			set { nameFinalFolder = value; }
		}

		public string WidthResultImage
		{
			get { 
				return widthResultImage; 
			}
			set { widthResultImage = value; }
		}

		public string HeightResultImage
		{
			get { 
				return heightResultImage; 
			}
			set { heightResultImage = value; }
		}

		public bool ConvertToJPEG
		{
			get { return convertToJPEG; }
			set { convertToJPEG = value; }
		}

		public decimal NumericValueJPEG
		{
			get { return numericValueGPEG; }
			set { numericValueGPEG = value; }
		}

		public string Language
		{
			get { return language; }
			set { language = value; }
		}

		public string SettingsFile
		{
			get { return settingsFile; }
			set { settingsFile = value; }
		}

		public void SaveData()
		{
			SaveData(settingsFile);
		}

		public void SaveData(string settingsFile)
		{
            if (settingsFile != null && settingsFile != string.Empty)
            {
                this.settingsFile = settingsFile;
            }

			BinaryFormatter binarySettings = new BinaryFormatter();
			// FileMode.Create overwrites any existing settings file rather than appending to it.
			FileStream writerFileStream = new FileStream(this.settingsFile, FileMode.Create, FileAccess.Write);
			binarySettings.Serialize(writerFileStream, this);
			writerFileStream.Close();
		}

		public void LoadData(ref Settings settings)
		{
			LoadData(ref settings, settingsFile);
		}

        /// <summary>
        /// The result goes only into the ref argument; this instance keeps its own values except
        /// for the path set below.
        /// </summary>
        public void LoadData(ref Settings settings, string settingsFile)
		{
			if (settingsFile != null && settingsFile != string.Empty)
			{
				this.settingsFile = settingsFile;
			}

			FileInfo f = new FileInfo(this.settingsFile);

			if (f.Exists)
			{
				try
				{
					BinaryFormatter binarySettings = new BinaryFormatter();
					// Any type other than Settings makes deserialization throw a
					// SerializationException, which the catch below reports.
					binarySettings.Binder = new SettingsOnlyBinder();
					using (FileStream readerFileStream = new FileStream(this.settingsFile, FileMode.Open, FileAccess.Read))
					{
						settings = (Settings)binarySettings.Deserialize(readerFileStream);
					}
				}
				catch (SerializationException ex)
				{
					// Only serialization errors are caught, leaving the ref argument unchanged;
					// file access errors reach the caller.
					MessageBox.Show(SupportClass.InnerExceptions(ex, true));
				}
			}
			else
			{
				// With no file yet, the current values become the stored ones.
				SaveData();
			}
		}

		// Only the settings type itself may be read back from the settings file
		private sealed class SettingsOnlyBinder : SerializationBinder
		{
			public override Type BindToType(string assemblyName, string typeName)
			{
				if (typeName == typeof(Settings).FullName)
				{
					return typeof(Settings);
				}
				throw new SerializationException("Unexpected type '" + typeName + "' in settings file");
			}
		}
	}
}
