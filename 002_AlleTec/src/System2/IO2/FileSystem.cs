/*
 * Small file helpers: DeleteFile removes a file if it exists, IsValidFileName checks a name by
 * actually writing a probe file beside it, and OpenWithShell hands a file or address to the
 * platform's default handler.
 */
using System;
using System.IO;

namespace AlleTec.System2.IO2
{
	public class FileSystem
	{
		#region Methods (2) 

		public static bool DeleteFile(string file, bool silent = true)
		{
			try
			{
				if (File.Exists(file))
					File.Delete(file);
			}
			catch (Exception errI)
			{
				if (silent) return false;
				ShowMessage.Error(errI);
			}
			return true;
		}

		public static bool IsValidFileName(string file)
		{
			// The probe uses a suffixed name, so the checked path itself is never created; the
			// name counts as valid when the probe can be written and deleted.
			string fileX = file + "2771958";
			if (string.IsNullOrWhiteSpace(file)) return false;

			if (File.Exists(file)) return true;

			try
			{
				File.WriteAllText(fileX, "");
				File.Delete(fileX);

				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		/// <summary>Öffnet eine Datei oder Adresse mit dem Standardprogramm; unter Linux über xdg-open.</summary>
		public static void OpenWithShell(string fileOrUrl)
		{
			if (Environment.OSVersion.Platform == PlatformID.Unix) System.Diagnostics.Process.Start("xdg-open", "\"" + fileOrUrl + "\"");
			else System.Diagnostics.Process.Start(fileOrUrl);
		}

		#endregion Methods 
	}
}
