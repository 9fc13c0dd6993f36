/*
 * Builds a manifest of the program's components and can save it as XML. GetComponents collects
 * entries from three helpers in a fixed order: loaded plugins with their required files, then
 * assemblies loaded from the entry assembly's folder, then the database file when a version is
 * known. Each entry records a name, file name, path, version and MD5 hash of the file.
 * SaveComponentFile writes that list to Components.xml under the backup path, replacing any
 * earlier file, and returns the path wrapped in double quotes.
 */
using System;
using System.Collections.Generic;
using EveMeep_Updater;
using System.Reflection;
using System.IO;
using Core;
using EveMeep3.Types;
using System.Xml.Serialization;
using System.Diagnostics;

namespace EveMeep3
{
    static class UpdateServices
    {
        static string m_fileName = "Components.xml";

        public static string SaveComponentFile()
        {
            List<Component> components = GetComponents();
            string path = Path.Combine(Core.CoreClass.Pathing.getBackupPath(), m_fileName);
            XmlSerializer serializer = new XmlSerializer(typeof(List<Component>));
            // The false argument turns off appending, so an existing Components.xml is overwritten
            // rather than extended.
            using (StreamWriter sw = new StreamWriter(path, false))
            {
                serializer.Serialize(sw, components);
                sw.Flush();
                sw.Close();
            }
            // A path such as C:\My Backups\Components.xml is returned as "C:\My
            // Backups\Components.xml", quotes included.
            return "\"" + path + "\"";
        }

        public static List<Component> GetComponents()
        {
            List<Component> components = new List<Component>();
            components.AddRange(GetPlugins());
            components.AddRange(GetLibs());
            Component comp = GetDB();
            // The database entry always comes last and is left out entirely when GetDB returns
            // null.
            if (comp != null)
                components.Add(comp);

            return components;
        }
        private static List<Component> GetPlugins()
        {
            List<Component> components = new List<Component>();

            // Each plugin yields one Plugin entry, followed by one entry for each file in its
            // RequiredFiles.
            foreach (AvailablePlugin plugin in Common.Plugins.AvailablePlugins)
            {
                // The version is parsed from the plugin's version string, so a string Version
                // cannot parse throws and stops the whole list from being built.
                components.Add(new Component
                {
                    Name = plugin.Instance.Name,
                    FileName = Helper.GetFileName(plugin.AssemblyPath, true),
                    ComponentType = Component.Type.Plugin,
                    CurrentVersion = new Version(plugin.Instance.Version),
                    FilePath = plugin.AssemblyPath,
                    CurrentMD5 = Helper.GetMD5HashFromFile(plugin.AssemblyPath)
                });
                if (plugin.Instance.RequiredFiles != null)
                    for (int i = 0; i < plugin.Instance.RequiredFiles.Length; i++)
                    {
                        string req = plugin.Instance.RequiredFiles[i];
                        // Required-file entries set no ComponentType, so they keep the property's
                        // default. Their version comes from the file's version resource, and
                        // FilePath holds the directory rather than the full path used for plugins.
                        components.Add(new Component
                        {
                            Name = Helper.GetFileName(req, false),
                            FileName = Helper.GetFileName(req, true),
                            CurrentVersion = new Version(FileVersionInfo.GetVersionInfo(req).FileVersion),
                            FilePath = Path.GetDirectoryName(req),
                            CurrentMD5 = Helper.GetMD5HashFromFile(req)
                        });
                    }
            }

            return components;
        }

        private static List<Component> GetLibs()
        {
            List<Component> components = new List<Component>();

            Assembly[] asms = AppDomain.CurrentDomain.GetAssemblies();
            // This is the folder of the entry assembly; only assemblies loaded from exactly this
            // folder are listed.
            string currentDir = Directory.GetParent(Assembly.GetEntryAssembly().Location).FullName;
            for (int i = 0; i < asms.Length; i++)
            {
                // Dynamic assemblies and assemblies with no file location have nothing on disk to
                // hash, so they are skipped.
                if (asms[i].IsDynamic || string.IsNullOrEmpty(asms[i].Location))
                    continue;
                string dir = Path.GetDirectoryName(asms[i].Location);
                // This is a plain string comparison, so assemblies in any other folder, subfolders
                // included, are left out.
                if (dir != currentDir)
                    continue;

                components.Add(new Component
                {
                    Name = asms[i].GetName().Name,
                    FileName = Helper.GetFileName(asms[i].Location, true),
                    ComponentType = Component.Type.Assembly,
                    FilePath = asms[i].Location,
                    CurrentVersion = asms[i].GetName().Version,
                    CurrentMD5 = Helper.GetMD5HashFromFile(asms[i].Location)
                });
            }

            return components;
        }

        private static Component GetDB()
        {
            try
            {
                // Any exception raised while reading the database details or hashing its file is
                // swallowed, and GetDB returns null, so only the database entry is dropped.
                Version dbVErsion = CoreClass.DBVersion;
                if (dbVErsion == null)
                    return null;
                
                return new Component
                {
                    CurrentVersion = dbVErsion,
                    ComponentType = Component.Type.Other,
                    FilePath = CoreClass.DBFileLocation,
                    FileName = CoreClass.DBFileName,
                    Name = Path.GetFileNameWithoutExtension(CoreClass.DBFileLocation),
                    CurrentMD5 = Helper.GetMD5HashFromFile(CoreClass.DBFileLocation)
                };
            }
            catch { }

            return null;
        }
    }
}
