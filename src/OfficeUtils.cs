/*
 * Converts a Word document to PDF through Word COM automation. A new Word instance opens the input
 * file, saves it in PDF format to the output path, then closes the document and quits without
 * saving changes. Failures come back as the exception text instead of being thrown, and an empty
 * string means success. The finally block closes and releases any COM objects still held, then
 * forces a garbage collection.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;
using Microsoft.Office.Interop.Word;

namespace tenderFileEdit
{
	internal class OfficeUtils
	{
		public OfficeUtils()
		{
		}

		public static string ConverterToPdf(string _lstrInputFile, string _lstrOutFile)
		{
			Application application = null;
			Document document = null;
			object missing = Missing.Value;
			object saveChanges = WdSaveOptions.wdDoNotSaveChanges;
			try
			{
				application = new Application();
				object inputFile = _lstrInputFile;
				document = application.Documents.Open(ref inputFile, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);
				document.Activate();
				object outFile = _lstrOutFile;
				object fileFormat = WdSaveFormat.wdFormatPDF;
				document.SaveAs(ref outFile, ref fileFormat, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);
				document.Close(ref saveChanges, ref missing, ref missing);
				// Nulling these after a successful Close and Quit keeps the finally block from
				// closing or quitting them a second time.
				document = null;
				application.Quit(ref saveChanges, ref missing, ref missing);
				application = null;
			}
			catch (Exception ex)
			{
				return ex.ToString();
			}
			finally
			{
				if (document != null)
				{
					document.Close(ref saveChanges, ref missing, ref missing);
					if (Marshal.IsComObject(document)) Marshal.ReleaseComObject(document);
					document = null;
				}
				if (application != null)
				{
					application.Quit(ref saveChanges, ref missing, ref missing);
					if (Marshal.IsComObject(application)) Marshal.ReleaseComObject(application);
					application = null;
				}
				GC.Collect();
				GC.WaitForPendingFinalizers();
			}
			return "";
		}
	}
}
