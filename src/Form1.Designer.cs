namespace ResizeImages
{
	partial class Form1
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.listBoxFiles = new System.Windows.Forms.ListBox();
			this.buttonAdd = new System.Windows.Forms.Button();
			this.labelWidth = new System.Windows.Forms.Label();
			this.textBoxWidth = new System.Windows.Forms.TextBox();
			this.labelHeight = new System.Windows.Forms.Label();
			this.textBoxHeight = new System.Windows.Forms.TextBox();
			this.labelFolder = new System.Windows.Forms.Label();
			this.textBoxFolder = new System.Windows.Forms.TextBox();
			this.radioButtonOutside = new System.Windows.Forms.RadioButton();
			this.radioButtonInside = new System.Windows.Forms.RadioButton();
			this.checkBoxConvertToJPEG = new System.Windows.Forms.CheckBox();
			this.numericUpDownJPEG = new System.Windows.Forms.NumericUpDown();
			this.buttonResize = new System.Windows.Forms.Button();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownJPEG)).BeginInit();
			this.SuspendLayout();
			// 
			// listBoxFiles
			// 
			this.listBoxFiles.HorizontalScrollbar = true;
			this.listBoxFiles.Location = new System.Drawing.Point(12, 12);
			this.listBoxFiles.Name = "listBoxFiles";
			this.listBoxFiles.Size = new System.Drawing.Size(360, 134);
			this.listBoxFiles.TabIndex = 0;
			// 
			// buttonAdd
			// 
			this.buttonAdd.Location = new System.Drawing.Point(12, 152);
			this.buttonAdd.Name = "buttonAdd";
			this.buttonAdd.Size = new System.Drawing.Size(75, 23);
			this.buttonAdd.TabIndex = 1;
			this.buttonAdd.Text = "Add...";
			this.buttonAdd.UseVisualStyleBackColor = true;
			this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
			// 
			// labelWidth
			// 
			this.labelWidth.AutoSize = true;
			this.labelWidth.Location = new System.Drawing.Point(12, 189);
			this.labelWidth.Name = "labelWidth";
			this.labelWidth.TabIndex = 2;
			this.labelWidth.Text = "Width:";
			// 
			// textBoxWidth
			// 
			this.textBoxWidth.Location = new System.Drawing.Point(100, 186);
			this.textBoxWidth.Name = "textBoxWidth";
			this.textBoxWidth.Size = new System.Drawing.Size(70, 20);
			this.textBoxWidth.TabIndex = 3;
			// 
			// labelHeight
			// 
			this.labelHeight.AutoSize = true;
			this.labelHeight.Location = new System.Drawing.Point(190, 189);
			this.labelHeight.Name = "labelHeight";
			this.labelHeight.TabIndex = 4;
			this.labelHeight.Text = "Height:";
			// 
			// textBoxHeight
			// 
			this.textBoxHeight.Location = new System.Drawing.Point(250, 186);
			this.textBoxHeight.Name = "textBoxHeight";
			this.textBoxHeight.Size = new System.Drawing.Size(70, 20);
			this.textBoxHeight.TabIndex = 5;
			// 
			// labelFolder
			// 
			this.labelFolder.AutoSize = true;
			this.labelFolder.Location = new System.Drawing.Point(12, 215);
			this.labelFolder.Name = "labelFolder";
			this.labelFolder.TabIndex = 6;
			this.labelFolder.Text = "Output folder:";
			// 
			// textBoxFolder
			// 
			this.textBoxFolder.Location = new System.Drawing.Point(100, 212);
			this.textBoxFolder.Name = "textBoxFolder";
			this.textBoxFolder.Size = new System.Drawing.Size(220, 20);
			this.textBoxFolder.TabIndex = 7;
			// 
			// radioButtonOutside
			// 
			this.radioButtonOutside.AutoSize = true;
			this.radioButtonOutside.Checked = true;
			this.radioButtonOutside.Location = new System.Drawing.Point(12, 240);
			this.radioButtonOutside.Name = "radioButtonOutside";
			this.radioButtonOutside.TabIndex = 8;
			this.radioButtonOutside.TabStop = true;
			this.radioButtonOutside.Text = "Outside";
			this.radioButtonOutside.UseVisualStyleBackColor = true;
			// 
			// radioButtonInside
			// 
			this.radioButtonInside.AutoSize = true;
			this.radioButtonInside.Location = new System.Drawing.Point(120, 240);
			this.radioButtonInside.Name = "radioButtonInside";
			this.radioButtonInside.TabIndex = 9;
			this.radioButtonInside.Text = "Inside";
			this.radioButtonInside.UseVisualStyleBackColor = true;
			// 
			// checkBoxConvertToJPEG
			// 
			this.checkBoxConvertToJPEG.AutoSize = true;
			this.checkBoxConvertToJPEG.Location = new System.Drawing.Point(12, 266);
			this.checkBoxConvertToJPEG.Name = "checkBoxConvertToJPEG";
			this.checkBoxConvertToJPEG.TabIndex = 10;
			this.checkBoxConvertToJPEG.Text = "Convert to JPEG, quality:";
			this.checkBoxConvertToJPEG.UseVisualStyleBackColor = true;
			// 
			// numericUpDownJPEG
			// 
			this.numericUpDownJPEG.Location = new System.Drawing.Point(190, 265);
			this.numericUpDownJPEG.Name = "numericUpDownJPEG";
			this.numericUpDownJPEG.Size = new System.Drawing.Size(60, 20);
			this.numericUpDownJPEG.TabIndex = 11;
			// 
			// buttonResize
			// 
			this.buttonResize.Location = new System.Drawing.Point(297, 292);
			this.buttonResize.Name = "buttonResize";
			this.buttonResize.Size = new System.Drawing.Size(75, 23);
			this.buttonResize.TabIndex = 12;
			this.buttonResize.Text = "Resize";
			this.buttonResize.UseVisualStyleBackColor = true;
			this.buttonResize.Click += new System.EventHandler(this.buttonResize_Click);
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.Multiselect = true;
			// 
			// Form1
			// 
			this.AcceptButton = this.buttonResize;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(384, 327);
			this.Controls.Add(this.listBoxFiles);
			this.Controls.Add(this.buttonAdd);
			this.Controls.Add(this.labelWidth);
			this.Controls.Add(this.textBoxWidth);
			this.Controls.Add(this.labelHeight);
			this.Controls.Add(this.textBoxHeight);
			this.Controls.Add(this.labelFolder);
			this.Controls.Add(this.textBoxFolder);
			this.Controls.Add(this.radioButtonOutside);
			this.Controls.Add(this.radioButtonInside);
			this.Controls.Add(this.checkBoxConvertToJPEG);
			this.Controls.Add(this.numericUpDownJPEG);
			this.Controls.Add(this.buttonResize);
			this.Name = "Form1";
			this.Text = "ResizeImages";
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownJPEG)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.ListBox listBoxFiles;
		private System.Windows.Forms.Button buttonAdd;
		private System.Windows.Forms.Label labelWidth;
		private System.Windows.Forms.TextBox textBoxWidth;
		private System.Windows.Forms.Label labelHeight;
		private System.Windows.Forms.TextBox textBoxHeight;
		private System.Windows.Forms.Label labelFolder;
		private System.Windows.Forms.TextBox textBoxFolder;
		private System.Windows.Forms.RadioButton radioButtonOutside;
		private System.Windows.Forms.RadioButton radioButtonInside;
		private System.Windows.Forms.CheckBox checkBoxConvertToJPEG;
		private System.Windows.Forms.NumericUpDown numericUpDownJPEG;
		private System.Windows.Forms.Button buttonResize;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
	}
}
