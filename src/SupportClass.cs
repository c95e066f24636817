/*
 * Builds readable text from an exception and its inner exceptions, optionally with stack traces,
 * and can show it in a message box.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace ResizeImages
{
	public class SupportClass
	{
		// Return a string with all inner exceptions of 'ex' 
		public static string InnerExceptions(Exception ex, bool stackTrace)
		{
			string innerExceptions = ex.Message + Environment.NewLine;

			if (stackTrace)
			{
				innerExceptions += ex.StackTrace + Environment.NewLine + Environment.NewLine;
			}

			if (ex.InnerException != null)
			{
				// Recursion lists the outermost message first, then each inner one in order.
				innerExceptions += InnerExceptions(ex.InnerException, stackTrace);
			}

			return innerExceptions;
		}

		public static void InnerExceptionsShow(Exception ex, bool stackTrace)
		{
			MessageBox.Show(InnerExceptions(ex, stackTrace));
		}
	}
}
