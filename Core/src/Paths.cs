/*
 * Resolves the program's folders: getDataPath uses the program's own folder when
 * isAppPathWriteable can create and delete a probe file there, else a "BackEnd" folder under the
 * user's application data. The plugin, resource and backup getters join a subfolder onto that
 * through buildPath, which creates it. Each call repeats the write probe.
 */
using System;
using System.IO;

namespace Core
{
    /// <summary>
    /// The program's folders. Data lives beside the program when its folder is writeable, else in
    /// the user's application data; every folder handed out exists.
    /// </summary>
    public class Paths
    {
        public string getAppPath()
        {
            // Trailing separators are trimmed so the path ends in the folder name itself.
            return AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
        }

        public bool isAppPathWriteable()
        {
            try
            {
                // A random name avoids touching existing files; any exception counts as not
                // writeable.
                string probe = Path.Combine(getAppPath(), Path.GetRandomFileName());
                File.WriteAllText(probe, string.Empty);
                File.Delete(probe);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private string getDataPath()
        {
            if (isAppPathWriteable())
                return getAppPath();
            return buildPath(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "BackEnd");
        }

        public string getPluginDirectory()
        {
            return "Plugins";
        }

        public string getPluginPath()
        {
            return buildPath(getDataPath(), getPluginDirectory());
        }

        public string getResourcePath()
        {
            return buildPath(getDataPath(), "Resources");
        }

        public string getBackupPath()
        {
            return buildPath(getDataPath(), "Backup");
        }

        public string buildPath(string basePath, string subFolder)
        {
            string path = Path.Combine(basePath, subFolder);
            // CreateDirectory does nothing when the folder already exists, so repeated calls are
            // harmless.
            Directory.CreateDirectory(path);
            return path;
        }
    }
}
