// Stand-in for VXNFramework.Utilities and VXNFramework.Logging (the maker's framework, not served
// by any registry): the program's temp folder, quiet file deletion and a log file.
using System;
using System.IO;
using VXNFramework.Utilities;

namespace VXNFramework.Utilities
{
    public static class VXNPath
    {
        /// <summary>The program's folder in the temp path, created when missing.</summary>
        public static string getApplicationTempPathWithCreateDir()
        {
            string name = Path.GetFileNameWithoutExtension(AppDomain.CurrentDomain.FriendlyName);
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), name)).FullName;
        }
    }

    public static class VXNFileUtil
    {
        /// <summary>Deletes the file; an absent file is no error.</summary>
        public static void Delete(string path)
        {
            if (File.Exists(path))
            {
                File.Delete(path);
            }
        }
    }
}

namespace VXNFramework.Logging
{
    public static class VXNLog
    {
        private static readonly object writeLock = new object();

        public static bool SilentMode { get; set; }

        public static void Fatal(Exception ex, string message)
        {
            Write("FATAL", message + Environment.NewLine + ex);
        }

        public static void Error(Exception ex)
        {
            Write("ERROR", ex.ToString());
        }

        private static void Write(string level, string text)
        {
            string path = Path.Combine(VXNPath.getApplicationTempPathWithCreateDir(), "error.log");
            lock (writeLock)
            {
                File.AppendAllText(path, DateTime.Now.ToString("s") + " " + level + " " + text + Environment.NewLine);
            }
        }
    }
}
