/*
 * Static helpers for the module. It finds the adaptor folder through the registry, loads the
 * adaptor assembly that matches the process bitness on demand, starts the modules once and keeps
 * one shared Random. GetBinPath feeds MyResolveEventHandler, and both cache their result in static
 * fields, so after a success the registry and the file load are not touched again.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using System.IO;
using DGAdaptor;

namespace ELBEZO
{
  internal class DynaModuleElbezo
  {
    /// <summary>
    /// Загружает сборку адаптора нужной разрядности, если ее не удалось найти
    /// </summary>
    public static System.Reflection.Assembly MyResolveEventHandler(object sender, ResolveEventArgs args)
    {

      if (args.Name.StartsWith("DgAdaptor"))
      {
        if (m_assemblyAdaptor == null) //если сборка еще не загруженна
        {
          string strPathBin = GetBinPath();
          string m_strProviderName = Environment.Is64BitProcess ? "DgAdaptor64.dll" : "DgAdaptor32.dll"; //Имя библиотеки провайдера 32 или 64 бит
          m_assemblyAdaptor = System.Reflection.Assembly.LoadFile(System.IO.Path.Combine(strPathBin, m_strProviderName));
        }
        return m_assemblyAdaptor;
      }
      //выполняем загрузку из места по умолчанию
      return null; 
    }

    private static bool m_DgkModulesStartOK = false;
    /// <summary>
    /// Стартует модули ДГК, если еще не были стартованы раньше ранее
    /// </summary>
    public static void StartDgkModulesSafe()
    {
      if (m_DgkModulesStartOK)
        return;
      DGAdaptor.DgAdaptor.StartDGK();
      // The flag is set only after StartDGK returns, so if it throws, the next call tries again.
      m_DgkModulesStartOK = true;
    }

    private static string m_strBinPath = string.Empty;
    private static System.Reflection.Assembly m_assemblyAdaptor = null;
    /// <summary>
    /// возвращает путь
    /// </summary>
    public static string GetBinPath()
    {
      // Only a found path is cached; an empty result is returned without caching, so the registry
      // is read again on the next call.
      if (m_strBinPath != string.Empty)
        return m_strBinPath;
      const string strRegPath = @"SOFTWARE\Classes\CLSID\{1BF74BAF-DAB3-4A68-A6EC-409E7AAA24BB}\InprocServer32";
      Microsoft.Win32.RegistryKey regKey = Microsoft.Win32.Registry.LocalMachine;
      RegistryKey obj = regKey.OpenSubKey(strRegPath);
      if (obj == null)
      {
        //может это 64 битная надстройка           
        obj = regKey.OpenSubKey(@"SOFTWARE\WOW6432Node\Classes\CLSID\{1BF74BAF-DAB3-4A68-A6EC-409E7AAA24BB}\InprocServer32");
        if (obj == null)
          return string.Empty;
      }
      // The default value of an InprocServer32 key holds the full path of the COM server file.
      string strPath = (string)obj.GetValue(string.Empty);
      if (strPath == null || strPath == string.Empty)
        return string.Empty;
      m_strBinPath = Path.GetDirectoryName(strPath) + "\\";
      // A 32-bit process gets x86\ appended unless x86 is already in the last five characters.
      // C:\P\Bin\ (length 9) has no x86, and -1 < 4, giving C:\P\Bin\x86\. C:\P\x86\ has it at
      // index 5, which is not below 4, so it stays as it is.
      if (!Environment.Is64BitProcess &&
        //если идет работа в 32-хразрядном процессе
        m_strBinPath.LastIndexOf(@"x86") < m_strBinPath.Length - 5)
        m_strBinPath += @"x86\";
      return m_strBinPath;
    }

    private static Random m_random = null;
    public static Random GetRandom()
    {
      if(m_random==null)
        m_random = new Random();
      return m_random;
    }

    public static bool IsDom32()
    {
      string strPathDom = RegistryDg.GetInstallationPath();
      if (strPathDom.Length < 4)
        return false;
      string strTPath = strPathDom + @"Bin\SamplEx.exe";
      if (!File.Exists(strTPath))
        return false;
      // The result is true only if the tool started and exited with code 0; a missing tool or a
      // path shorter than four characters gives false without starting anything.
      var prc = System.Diagnostics.Process.Start(strTPath, "/DGKCDTSC");
      if (prc != null && !prc.HasExited)
        prc.WaitForExit();
      return prc != null && prc.ExitCode == 0;
    }
  }
}
