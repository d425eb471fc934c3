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
			object value = Missing.Value;
			object obj = WdSaveOptions.wdDoNotSaveChanges;
			string result;
			try
			{
				application = new Application();
				object filename = _lstrInputFile;
				document = application.Documents.Open(ref filename, ref value, ref value, ref value, ref value, ref value, ref value, ref value, ref value, ref value, ref value, ref value, ref value, ref value, ref value, ref value);
				document.Activate();
				object filename2 = _lstrOutFile;
				object fileFormat = WdSaveFormat.wdFormatPDF;
				document.SaveAs(ref filename2, ref fileFormat, ref value, ref value, ref value, ref value, ref value, ref value, ref value, ref value, ref value, ref value, ref value, ref value, ref value, ref value);
				obj = WdSaveOptions.wdDoNotSaveChanges;
				document.Close(ref obj, ref value, ref value);
				document = null;
				application.Quit(ref obj, ref value, ref value);
				application = null;
			}
			catch (Exception ex)
			{
				result = ex.ToString();
				return result;
			}
			finally
			{
				if (document != null)
				{
					document.Close(ref obj, ref value, ref value);
					if (Marshal.IsComObject(document)) Marshal.ReleaseComObject(document);
					document = null;
				}
				if (application != null)
				{
					application.Quit(ref obj, ref value, ref value);
					if (Marshal.IsComObject(application)) Marshal.ReleaseComObject(application);
					application = null;
				}
				GC.Collect();
				GC.WaitForPendingFinalizers();
			}
			result = "";
			return result;
		}
	}
}
