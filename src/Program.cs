/*
 * Starts the Windows Forms app, passing any command-line arguments to Form1 as paths, or opening
 * Form1 without paths when none are given.
 */
using System;
using System.Windows.Forms;

namespace ResizeImages
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
			Form1 frm;

			int len = Environment.GetCommandLineArgs().Length;
			if(len > 1)
			{
				// Index 0 is the program itself, so it is skipped: two arguments give len 3 and a
				// two-element array.
				string[] paths = new string[len - 1];
				for(int i = 1; i < len; i++)
				{
					paths[i - 1] = Environment.GetCommandLineArgs()[i];
				}
				frm = new Form1(paths);
			} else
				frm = new Form1();
			Application.Run(frm);

        }
    }
}
