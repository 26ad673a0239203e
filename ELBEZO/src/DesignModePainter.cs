/*
 * Paints a design-time preview by rendering the model in a separate capture process and drawing
 * the PNG it writes. OnPaint regenerates the cached image when it is missing or when the
 * properties time, moved forward by SetPropsModified, is later than the last successful render;
 * otherwise it redraws the cache. Generation saves the public settings to a temporary .sts file,
 * starts the capture executable with that path and waits for it. It then loads the .png of the
 * same base name. A failure is logged and replaced by fixed safe-mode text.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;

namespace ELBEZO
{
	internal class DesignModePainter
	{
		public DesignModePainter()
		{
			// Properties time starts at now and image time at MinValue, so the first OnPaint
			// always renders.
			m_timeProperties = System.DateTime.Now;
			m_timeImage = System.DateTime.MinValue;
		}
		~DesignModePainter()
		{
			// The finalizer disposes the cached image and removes its file.
			DeleteImage();
		}
		public void SetPropsModified()
		{
			m_timeProperties = System.DateTime.Now;
		}
		private void OnPaintSafeMode(System.Drawing.Graphics g)
		{
			System.Drawing.Font fnt = new System.Drawing.Font("Arial", 32);
			System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(
				System.Drawing.Color.DarkRed);
			float X = 40.0f;
			float Y = 40.0f;
			g.DrawString("DG Kernel Control", fnt, brush, X, Y);
			g.DrawString("Safe design mode", fnt, brush, X, Y + 70);
		}
		public void OnPaint(System.Drawing.Graphics g)
		{
			if(m_img == null || m_timeProperties.CompareTo(m_timeImage) > 0)
			{
				if(!GenerateImage(g))
				{
					OnPaintSafeMode(g);
					return;
				}
			}
			if(m_img != null)
			{
				g.DrawImage(m_img, 0, 0);
			}

		}
		public void DeleteImage()
		{
			if(m_img != null)
			{
				try
				{
					// Image.FromFile keeps the file locked until the image is disposed, so Dispose
					// must precede File.Delete; errors are swallowed so cleanup cannot throw,
					// including from the finalizer.
					m_img.Dispose();
					if(m_strImagePath != string.Empty)
					{
						if(System.IO.File.Exists(m_strImagePath))
						{
							System.IO.File.Delete(m_strImagePath);
						}
					}
				}
				catch {}
			}
			m_img = null;
		}

		public bool m_bRenderSolidDesign;
		public bool m_bShowGlobalAxesDesign;
		public System.Drawing.Color m_BackColor;
		public int m_pxWidth;
		public int m_pxHeight;
		public string m_strModelPath;
		private System.DateTime m_timeProperties;

		private System.Drawing.Image m_img;
		private string m_strImagePath;
		private System.DateTime m_timeImage;

		// Helper
		private bool GenerateImage(System.Drawing.Graphics g)
		{
			bool ok = false;
			try
			{
				ok = GenerateImageCore(g);
			}
			catch (System.Exception e)
			{
				LogFile log = new LogFile("DMP");
				log.Write(e.Message);
				ok = false;
			}
			return ok;
		}
		private bool GenerateImageCore(System.Drawing.Graphics g)
		{
			DeleteImage();

			bool ok = false;

			SettingsCapture stgs = new SettingsCapture();
			stgs.m_strModelPath = m_strModelPath;
			stgs.m_bRenderSolid = m_bRenderSolidDesign;
			stgs.m_bShowGlobalAxes = m_bShowGlobalAxesDesign;
			stgs.m_clrBackgr = m_BackColor;
			stgs.m_pxWidth = m_pxWidth;
			stgs.m_pxHeight = m_pxHeight;
			stgs.InitFromMembers();

			string strSettingsPath = System.IO.Path.GetTempFileName();
			strSettingsPath = System.IO.Path.ChangeExtension(strSettingsPath, ".sts");

			LogFile log = null;
			if(stgs.Save(strSettingsPath))
			{
				// Launch DgCapture
				string strBinPath = DynaModuleElbezo.GetBinPath();
				strBinPath += "DgCapture.exe";

				try
				{
					System.Diagnostics.Process proc = System.Diagnostics.Process.Start(strBinPath, strSettingsPath);
					if(proc == null)
					{
						if(log == null) log = new LogFile("DMP");
						log.Write(string.Format("Process.Start({0}, {1}) is null", strBinPath, strSettingsPath));
						return false;
					}
					// Waits at most 20 seconds; on timeout execution continues and the image check
					// below decides success.
					int msec = 20000;
					if(proc != null && !proc.HasExited)
					{
						proc.WaitForExit(msec);
					}
				}
				catch (System.Exception e)
				{
					if(log == null) log = new LogFile("DMP");
					log.Write(string.Format("Process.Start({0}, {1}) exception: {2}", strBinPath, strSettingsPath, e.Message));
					DeleteSettings(strSettingsPath);
					return false;
				}

				// The image is looked for at the settings path with its extension changed to .png.
				m_strImagePath = System.IO.Path.ChangeExtension(strSettingsPath, ".png");
				if(System.IO.File.Exists(m_strImagePath))
				{
					m_img = System.Drawing.Image.FromFile(m_strImagePath);
					g.DrawImage(m_img, 0, 0);
					ok = true;
				}
				else
				{
					if(log == null) log = new LogFile("DMP");
					log.Write("Cant find the image " + m_strImagePath);
					DeleteSettings(strSettingsPath);
					return false;
				}
				DeleteSettings(strSettingsPath);
			}
			else
			{
				if(log == null) log = new LogFile("DMP");
				log.Write(string.Format("stgs.Save({0}) failed", strSettingsPath));
				return false;
			}

			// Remember image time
			if(ok) m_timeImage = System.DateTime.Now;
			return ok;
		}
		private void DeleteSettings(string strSettingsPath)
		{
			if(System.IO.File.Exists(strSettingsPath))
			{
				try
				{
					System.IO.File.Delete(strSettingsPath);
				}
				catch (System.Exception e)
				{
					LogFile log = new LogFile("DMP");
					log.Write(string.Format("File.Delete({0}) exception: {1}", strSettingsPath, e.Message));
				}
			}
		}
	}
}
