/*
 * Keeps per-installer counts of completed industry jobs with activity code 8, grouped by installed
 * item type, and saves them to an XML file so they last across runs. The plugin class starts
 * loading that file on a background thread. Each profile change or profile update waits for the
 * load, then folds the profile's completed jobs into the totals. A table of installer and job IDs
 * records which jobs were already counted, so repeated updates add nothing twice. Dispose writes
 * the dataset back.
 */
using System;
using System.Data;
using System.Windows.Forms;
using EveMeep3;
using PluginInterface;
using System.Drawing;
using Core;
using System.IO;
using System.Linq;
using EveAPI.API;

namespace Invention
{
    public static class Invention
    {
         /// <summary>
         /// Holds the per-job table and the per-item totals, and is the lock that read, write and
         /// update all take, so they never overlap.
         /// </summary>
         public static InventionData IData;

        // The background read, so that an update waits for the saved file before counting jobs.
        public static IAsyncResult ReadResult;

        // Set once the saved file has been read, or there is none, so that a file that could not
        // be read is never written over.
        private static bool m_fileRead;

        public static void Initialize()
        {
            IData = new InventionData();
            m_fileRead = false;

            // Loading runs on a thread-pool thread, so Initialize returns before the XML is read
            // and the update has run. EndReadInventionData reports what the load throws.
            Action a = () => { ReadInventionData(); };
            ReadResult = a.BeginInvoke(new AsyncCallback(EndReadInventionData), a);
        }

        private static void EndReadInventionData(IAsyncResult iar)
        {
            // EndInvoke is where an exception thrown on the pool thread resurfaces, so the try
            // must wrap it.
            try
            {
                ((Action)iar.AsyncState).EndInvoke(iar);
            }
            catch (Exception ex)
            {
                // If the failure came from reading the XML, m_fileRead is still false, so Close
                // will not save over the file.
                NotificationLog.RaiseNotifyEvent(null, "Invention.ReadInventionData", NotificationLog.NotificationLevel.Critical_Alert,
                    string.Format("Error Loading Inventions : {0}", ex.Message));
            }
        }

        public static void Close()
        {
            WriteInventionData();
        }

        /// <summary>
        /// Worked out once, when the class is first used, from the resource path CoreClass.Pathing
        /// returns.
        /// </summary>
        private static String PfilePath = Path.Combine(CoreClass.Pathing.getResourcePath(), "Inventions.xml");

        public static void WriteInventionData()
        {
            // If the flag is false the saved totals were never loaded, and writing would replace
            // them with counts that lack them.
            if (IData != null && m_fileRead)
            {
                Stream s;

                // FileMode.Create truncates an existing file, so the whole dataset is rewritten
                // each time.
                s = File.Open(PfilePath, FileMode.Create);

                lock (IData)
                {
                    IData.WriteXml(s, XmlWriteMode.WriteSchema);
                }

                s.Close();
            }
        }

        public static void ReadInventionData()
        {
            FileInfo inventionFile = new FileInfo(PfilePath);

            if (IData != null)
            {
                // A missing file is a normal first run: the flag is still set, so the empty
                // dataset may be saved later.
                if (inventionFile.Exists)
                {
                    Stream s;
                    s = File.Open(PfilePath, FileMode.Open);

                    lock (IData)
                    {
                        try
                        {
                            IData.ReadXml(s);
                        }
                        finally
                        {
                            s.Close();
                        }
                        // Marks the loaded rows unchanged, so they form the baseline rather than
                        // pending additions.
                        IData.AcceptChanges();
                    }
                }
                m_fileRead = true;

                // A profile may already be open when the read ends, so it is counted here. Because
                // counted jobs are skipped, the later call from the plugin's handler adds nothing
                // twice.
                if (Common.Profile != null && Common.Profile.EntityList != null)
                    UpdateInvention();
            }
        }

        public static void UpdateInvention()
        {
            // Callers must have run Initialize and have a profile with a non-null EntityList,
            // since neither is checked here. A save waits for the whole pass.
            lock (IData)
            foreach (EveAPI.BaseEntity entity in Common.Profile.EntityList)
            {
                // The query is deferred, so it is evaluated by the foreach below, inside the lock
                // on the industry table.
                var inventions = from a in entity.API.Industry
                                 where a.activityID == 8 && a.completed == true
                                 orderby a.installTime
                                 select a;
                lock (entity.API.Industry)
                foreach (EntityDataset.IndustryRow rowInv in inventions)
                {
                    // A found installer and job pair means this job was already counted, which
                    // keeps repeated updates and restarts from counting it again.
                    InventionData.InventionRunsRow detail = IData.InventionRuns.FindByinstallerIDjobID(rowInv.installerID, rowInv.jobID);
                    if (detail == null)
                    {
                        // Add new
                        detail = IData.InventionRuns.NewInventionRunsRow();
                        detail.installerID = rowInv.installerID;
                        detail.jobID = rowInv.jobID;
                        detail.installedDate = rowInv.installTime;
                        IData.InventionRuns.AddInventionRunsRow(detail);
                        IData.InventionRuns.AcceptChanges();

                        // Suppose an installer has two jobs on one item type, one with
                        // completedStatus 1 and one not. The row then ends with completed 2 and
                        // completedSuccessfully 1.
                        InventionData.InventionRow inv = IData.Invention.FindByinstallerIDinstalledItemTypeID(rowInv.installerID, rowInv.installedItemTypeID);

                        if (inv != null)
                        {
                            inv.completed += 1;
                            if (rowInv.completedStatus == 1)
                                inv.completedSuccessfully += 1;
                            // Jobs of one entity arrive in install order, so among them the latest
                            // install time is the one left here.
                            inv.lastUpdate = rowInv.installTime;
                            IData.Invention.AcceptChanges();
                        }
                        else
                        {
                            inv = IData.Invention.NewInventionRow();
                            inv.installerID = rowInv.installerID;
                            inv.installedItemTypeID = rowInv.installedItemTypeID;
                            inv.completed = 1;
                            if (rowInv.completedStatus == 1)
                                inv.completedSuccessfully = 1;
                            else
                                inv.completedSuccessfully = 0;
                            inv.lastUpdate = rowInv.installTime;
                            IData.Invention.AddInventionRow(inv);
                            IData.Invention.AcceptChanges();
                        }
                    }
                    else
                    {
                        continue;
                    }
                }
            }
        }
    }

    public class InventionPlugin : IPlugin
    {
        #region IPlugin Members

        public String Name { get { return m_Name; } }
        private String m_Name = "Invention";

        public String Description { get { return m_Description; } }
        private String m_Description = "Calculates the ACTUAL success chance of invention, along with the cost of inventing the Blueprint.The cost of the Blueprint along with its stats can then be used to compute production costs in other calculators";

        public String Author { get { return m_Author; } }
        private String m_Author = "Jordan Vale";

        /// <summary>
        /// Reports the version of this assembly.
        /// </summary>
        public String Version { get { return System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString(); } }

        public Image TabIcon { get { return Properties.Resources.invention; } }

        private IPluginHost m_Host = null;

        public UserControl MainPage { get { return MainInterface; } }

        private UserControl m_MainInterface = new UserControl1();

        public UserControl MainInterface
        {
            get { return m_MainInterface; }
        }

        public String[] RequiredFiles
        {
            get { return null; }
        }

        public IPluginHost Host
        {
            get { return m_Host; }
            set
            {
                m_Host = value;
                // The cast holds because the field is only ever assigned a UserControl1. The
                // control is given this plugin and the host each time the host is set.
                UserControl1 Main = (UserControl1)m_MainInterface;
                Main.Plugin = this;
                Main.PluginHost = Host;
            }
        }

        public void Initialize()
        {
            // Loading starts first, so ReadResult is set before any profile handler can wait on
            // it.
            Invention.Initialize();
            Common.ProfileChangedEvent += Common_ProfileChangedEvent;
            ((UserControl1)m_MainInterface).LoadCombobox();
        }

        // The statistics follow the profile opened and each update it brings in, once the saved
        // file has been read.
        private void Common_ProfileChangedEvent(object sender, EventArgs e)
        {
            ((EveAPI.Profile)sender).ProfileUpdatedEvent += Profile_ProfileUpdatedEvent;
            // Counts the new profile's jobs now, without waiting for its first update event.
            Profile_ProfileUpdatedEvent(sender, e);
        }

        private void Profile_ProfileUpdatedEvent(object sender, EventArgs e)
        {
            // Blocks the raising thread until the background read has ended, whether it succeeded
            // or threw, so saved totals are in before new ones are added.
            Invention.ReadResult.AsyncWaitHandle.WaitOne();
            Invention.UpdateInvention();
        }

        /// <summary>
        /// Unsubscribes from profile changes and then saves through Close. Handlers attached to
        /// each profile remain attached.
        /// </summary>
        public void Dispose() { Common.ProfileChangedEvent -= Common_ProfileChangedEvent; Invention.Close(); }

        public void DispAbout()
        {
            AboutBox1 a = new AboutBox1(this);
            a.Show();
        }
        #endregion
    }
}
