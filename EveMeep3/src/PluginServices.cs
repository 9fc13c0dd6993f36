/*
 * Discovers plugin assemblies, loads them, and acts as the host those plugins call back into.
 * FindPlugins builds the list from scratch: when the application folder is not writable it first
 * copies files from there into the plugin path, then sends every ".dll" there to AddPlugin.
 * AddPlugin creates each concrete IPlugin type, gives it this object as Host, initializes it and
 * stores it in AvailablePlugins. ClosePlugins disposes those instances and empties the list.
 */
using System;
using PluginInterface;
using System.IO;
using System.Reflection;

namespace EveMeep3
{
    public class PluginServices : PluginInterface.IPluginHost
    {
        
        #region Implementation of PluginInterface.IPluginHost

        public EveAPI.Profile Profile
        {
            // Reads the shared profile on every call, so plugins always see whichever profile
            // Common currently holds.
            get { return Common.Profile; }
        }

        public void SwitchPage(Type p)
        {
            MainForm.SwitchPage(p);
        }

        public void SwitchPage(System.Windows.Forms.UserControl uc)
        {
            MainForm.SwitchPage(uc);
        }

        #endregion



        #region Variables


        //available plugins
        private EveMeep3.Types.AvailablePlugins colAvailablePlugins = new EveMeep3.Types.AvailablePlugins();
        public EveMeep3.Types.AvailablePlugins AvailablePlugins
        {
            get
            {
                return colAvailablePlugins;
            }
            set
            {
                colAvailablePlugins = value;
            }
        }


        #endregion

        #region Routines

        /// <summary>
        /// Any plugins already in the list are dropped from it but not disposed here; ClosePlugins
        /// is the step that disposes them.
        /// </summary>
        public void FindPlugins()
        {
            //clear list
            colAvailablePlugins.Clear();

            //Get list of files:
            string pluginPath = Core.CoreClass.Pathing.getPluginPath();

            bool appFolderWriteable = Core.CoreClass.Pathing.isAppPathWriteable();
            

            //if application folder is not writable, copy files from it
            if (!appFolderWriteable)
            {
                // Source folder for the copy: the plugin directory under the application path.
                DirectoryInfo dInfo = new DirectoryInfo(Path.Combine(Core.CoreClass.Pathing.getAppPath(), Core.CoreClass.Pathing.getPluginDirectory()));
                FileInfo[] fInfo = dInfo.GetFiles("*.*");

                foreach (FileInfo f in fInfo)
                {
                    string fileDestination = Path.Combine(pluginPath, f.ToString());
                    // Files already at the destination are never overwritten, so an existing copy
                    // in the plugin path wins.
                    if (!File.Exists(fileDestination))
                    {
                        File.Copy(f.FullName, fileDestination);
                        //try to delete the "original" after
                        try
                        {
                            File.Delete(f.FullName);
                        }
                        catch
                        {
                            // A failed delete is only logged; the copy has already been made and
                            // the scan carries on.
                            Core.NotificationLog.RaiseNotifyEvent(f, "Plugin Services: Delete Plugin",
                                Core.NotificationLog.NotificationLevel.Warning, "Deleting plugin [" + f.FullName + "] failed!");
                        }
                    }
                }
            }

            // Only the plugin path is scanned from here on, whichever branch ran above.
            string[] arrFiles = Directory.GetFiles(pluginPath);


            //foreach file, check if it's really a plugin and add it if it is.
            foreach (string filepath in arrFiles)
            {
                FileInfo f = new FileInfo(filepath);
                //If it's a library file
                if (f.Extension.Equals(".dll"))
                {
                    // The extension test is an exact, case-sensitive match, so a file ending
                    // ".DLL" is skipped.
                    AddPlugin(filepath);
                }
            }
        }

        public void ClosePlugins()
        {
            foreach (EveMeep3.Types.AvailablePlugin p in this.colAvailablePlugins)
            {
                p.Instance.Dispose();
                p.Instance = null;
            }
            colAvailablePlugins.Clear();
        }

        private void AddPlugin(string FileName)
        {
            try
            {
                // When FileName is already rooted, Path.Combine returns it unchanged.
                string AssemblyPath = Path.Combine(Core.CoreClass.Pathing.getAppPath(), FileName);
                //Load just the assembly first
                Assembly pluginAssembly = Assembly.LoadFile(AssemblyPath);

                Type ObjType = null;

                // One assembly can supply several plugins; each matching type is loaded on its
                // own.
                foreach (Type type in pluginAssembly.GetTypes())
                {
                    ObjType = null;

                    //Checking if we don't get the standart interface type
                    if (typeof(IPlugin).IsAssignableFrom(type) && !type.IsAbstract)
                    {
                        // IPlugin itself is an interface, so the IsAbstract test excludes it along
                        // with abstract classes.
                        ObjType = type;
                        try
                        {
                            // The empty argument list means each plugin type needs a public
                            // parameterless constructor.
                            Object[] args = new Object[] { };

                            //Creating the object
                            Object instance = Activator.CreateInstance(ObjType, args);

                            //Now let us just cast the instance to the interface so that we can
                            //read out available plugin properties correctly
                            IPlugin plugin = instance as IPlugin;

                            EveMeep3.Types.AvailablePlugin available = new EveMeep3.Types.AvailablePlugin();

                            available.AssemblyPath = FileName;
                            available.Instance = plugin;

                            // Host is set before Initialize, so Initialize can already reach
                            // Profile and SwitchPage.
                            available.Instance.Host = this;

                            available.Instance.Initialize();

                            //Now add the available plugin to our list
                            this.colAvailablePlugins.Add(available);
                            // The plugin is added only after Initialize returns; if it throws, the
                            // catch below logs the error and the plugin stays out of the list.
                            Core.NotificationLog.RaiseNotifyEvent(available.Instance, "Plugin Services: Add Plugin",
                                Core.NotificationLog.NotificationLevel.Message,
                                "Loaded [" + available.Instance.Name + "][" + available.Instance.Version + "]");
                            available = null;
                            
                        }
                        catch (Exception ex)
                        {
                            // A failure here affects only this type; the loop continues with the
                            // rest of the assembly.
                            Core.NotificationLog.RaiseNotifyEvent(type, "Plugin Services: Add Plugin",
                                Core.NotificationLog.NotificationLevel.Warning,
                                ex.ToString());
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Reached when loading the file or listing its types fails; nothing from that file
                // is added.
                Core.NotificationLog.RaiseNotifyEvent(FileName, "Plugin Services: Add Plugin",
                       Core.NotificationLog.NotificationLevel.Warning,
                       "Loading [" + FileName + "] failed: " + ex.ToString());
            }
        }

        #endregion

        #region Context

        public void Context()
        {
            return;
        }
        #endregion


    }
}
