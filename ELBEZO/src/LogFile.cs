/*
 * Appends timestamped, prefixed messages to a log file under the common application data folder,
 * and trims the file to its newest 2 MB once it grows past that. Write resolves the path, appends
 * through Log, then calls CheckSize, and swallows every failure.
 */
using System;
using System.IO;

namespace ELBEZO
{
	/// <summary>
	/// Summary description for LogFile.
	/// </summary>
	public class LogFile
	{
		public LogFile()
		{
		}
		public LogFile(string prefix)
		{
			m_strPrefix = prefix;
		}

		private string GetPath()
		{
			// The folder is built on first use and cached in m_pathFolder, so later calls skip
			// this step.
			if (m_pathFolder == string.Empty)
			{
				var programData = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
				m_pathFolder = Path.Combine(programData, @"DInsight\");
				m_pathFolder += "7" + "." + "1";
			}
			string path = m_pathFolder + @"\ELBEZO.log.txt";
			return path;
		}

		public void Write(string logMessage)
		{
			try
			{
				string path = GetPath();
				using (StreamWriter w = File.AppendText(path))
				{
					Log(logMessage, w);
				}
				CheckSize();
			}
			catch (Exception )
			{
				// Do not throw, because LogFile can be called from within a catch block
			}
		}

		public void Log(string logMessage, TextWriter txtWriter)
		{
			try
			{
				string dateTime = string.Format("\r\n{0} {1}",
					DateTime.Now.ToLongTimeString(),
					DateTime.Now.ToLongDateString());
				dateTime = dateTime + " : " + m_strPrefix +  " " + logMessage;
				txtWriter.WriteLine(dateTime);
			}
			catch (Exception )
			{
				// Do not throw, because LogFile can be called from within a catch block
			}
		}

		void CheckSize()
		{
			// 2 * 1024 * 1024 = 2,097,152 bytes; trimming starts only once the file is larger than
			// this.
			int sizeMax = 1024 * 1024 * 2;
			FileInfo info = new FileInfo(GetPath());
			if (info.Length > sizeMax)
			{
				ReduceSize(sizeMax);
			}
		}

		void ReduceSize(int maxSize)
		{
			var path = GetPath();
			using (var ms1 = new MemoryStream(maxSize))
			{
				using (var fst = new FileStream(path, FileMode.Open, FileAccess.ReadWrite))
				{
					// Reads the last maxSize bytes, which hold the newest entries, then truncates
					// the file and rewrites that tail from its start.
					fst.Seek(-maxSize, SeekOrigin.End);
					byte[] buffTail = new byte[maxSize];
					fst.Read(buffTail, 0, maxSize);
					ms1.Write(buffTail, 0, maxSize);

					ms1.Position = 0;
					fst.SetLength(maxSize);
					fst.Position = 0;

					ms1.CopyTo(fst);
				}
			}
		}

		string m_pathFolder = string.Empty;
		string m_strPrefix = string.Empty;
	}
}
