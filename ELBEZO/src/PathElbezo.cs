/*
 * Static helpers that inspect path text split on separators.
 */
using System;
using System.Linq;

namespace ELBEZO
{
	/// <summary>
	/// Summary description for Path.
	/// </summary>
	class PathElbezo
	{
		public PathElbezo()
		{
		}

		public static bool IsInFolder(string strPath, string strFolder)
		{
			// Matches whole segments case-insensitively, splitting on backslash only:
			// "C:\A\Logs\x" with "logs" is true, with "Log" false.
			var parts = strPath.ToLower().Split('\\');
			var folder = strFolder.ToLower();
			bool isFolder = parts.Any(s => s == folder);
			return isFolder;
		}

		public static string GetParentFolder(string path)
		{
			int size = path.Length - 1;
			if (size < 0) return string.Empty;
			int index = size;
			char c = path[size];
			// A trailing separator is skipped, so "C:\a\b\" and "C:\a\b" both give "C:\a"; with no
			// separator the result is empty.
			if (c == '\\' || c == '/')
			{
				index = size - 1;
			}
			char[] seps = {'/', '\\'};
			int k = path.LastIndexOfAny(seps, index);
			if (k < 0) return string.Empty;
			string newPath = path.Substring(0, k);
			return newPath;
		}
	}
}
