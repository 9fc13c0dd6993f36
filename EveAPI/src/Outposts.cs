/*
 * Keeps the global table of conquerable stations in step with the remote API and with a local XML
 * copy. InitialOutpostsLoad fills the table from the saved file when it exists.
 * BeginUpdateOutposts runs UpdateOutposts on a pool thread, which requests the station list.
 * ParseOutposts then replaces the rows from the response, saves the table, and sets an expiry
 * three days ahead in the shared CacheTimes table, which it also saves. EndUpdateOutposts is
 * called on completion and logs any exception.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Data;
using EveAPI.API;
using Core;

namespace EveAPI
{
    public static class Outposts
    {
        private static string m_uri = "ConquerableStationList.xml.aspx";
        private static string m_fileName = "Outposts.xml";
        /// <summary>
        /// Key for this table's entry in CacheTimes, read from the shared profile dataset when the
        /// class is first used.
        /// </summary>
        private static string m_tableName = Profile.GlobalAPI.Outposts.TableName;


        private delegate void UpdateOutpostsDelegate();


        public static string URI { get { return m_uri; } }

        public static void InitialOutpostsLoad()
        {
            // A missing file is not treated as an error; the table simply stays as it is until the
            // first update.
            FileInfo file = new FileInfo(Path.Combine(CoreClass.Pathing.getResourcePath(), m_fileName));
            try
            {
                if (file.Exists)
                {
                    lock (Profile.GlobalAPI)
                    {
                        Profile.GlobalAPI.Outposts.ReadXml(file.FullName);
                        // AcceptChanges marks the loaded rows as unchanged, so they do not count
                        // as pending additions.
                        Profile.GlobalAPI.Outposts.AcceptChanges();
                    }
                }
            }
            catch (Exception e)
            {
                NotificationLog.RaiseNotifyEvent(null, "Initial Outposts Load", NotificationLog.NotificationLevel.ERROR, e.Message + e.StackTrace);
            }
        }




        public static void BeginUpdateOutposts()
        {
            UpdateOutpostsDelegate d = new UpdateOutpostsDelegate(UpdateOutposts);
            // Returns at once; the request and the parsing run on a pool thread, and
            // EndUpdateOutposts is called when they finish.
            d.BeginInvoke(new AsyncCallback(EndUpdateOutposts), null);
        }

        private static void UpdateOutposts()
        {
            string requestURI = "eve/" + m_uri;
            APIResult result = APICalls.CreateRequest(requestURI);

            // A failed request is logged, but parsing still runs; ParseOutposts returns early when
            // Xdoc is null and leaves the old rows in place.
            if (!result) NotificationLog.RaiseNotifyEvent(result, "Update Outposts" , NotificationLog.NotificationLevel.ERROR, "Error Updating Outposts");

            ParseOutposts(result.Xdoc);
        }

        private static void ParseOutposts(XmlDocument xdoc)
        {
            if (xdoc == null) return;

            // make reference to the oustposts table for easier access
            GlobalDataset.OutpostsDataTable data = Profile.GlobalAPI.Outposts;

            GlobalDataset.OutpostsRow row = null;
            lock (data)
            {
                data.BeginLoadData();
                // Clearing first means rows absent from the new response disappear. BeginLoadData
                // suspends notifications and constraint checks during the bulk insert.
                data.Clear();
                foreach (XmlNode n in xdoc.SelectNodes("//row"))
                {
                    OutpostsClass station = OutpostsClass.Deserialize(n);

                    // A row that fails to deserialize is skipped, and the update carries on.
                    if (station == null) continue;

                    row = data.NewOutpostsRow();
                    OutpostsClass.SetOutpostsRow(station, ref row);
                    data.AddOutpostsRow(row);
                }
                data.EndLoadData();
                data.AcceptChanges();
            }
            // write the data to the xml file.
            data.WriteXml(Path.Combine(CoreClass.Pathing.getResourcePath(), m_fileName), System.Data.XmlWriteMode.WriteSchema, true);

            lock (Profile.GlobalAPI.CacheTimes)
            {
                // update the cache table
                GlobalDataset.CacheTimesRow ctr = Profile.GlobalAPI.CacheTimes.FindByTableName(m_tableName);

                // The expiry is the current UTC time plus three days, so an update at 12:00 UTC
                // comes due at 12:00 UTC three days later.
                if (ctr != null)
                {
                    // update the cache time
                    ctr.CacheTime = DateTime.Now.ToUniversalTime().AddDays(3);
                }
                else
                {
                    // create a new cache time
                    ctr = Profile.GlobalAPI.CacheTimes.AddCacheTimesRow(m_tableName, DateTime.Now.ToUniversalTime().AddDays(3));
                }
                // accept the cachetimes
                Profile.GlobalAPI.CacheTimes.AcceptChanges();
                Profile.GlobalAPI.CacheTimes.WriteXml(Path.Combine(CoreClass.Pathing.getResourcePath(), "GlobalCache.xml"), System.Data.XmlWriteMode.WriteSchema, true);
            }

            NotificationLog.RaiseNotifyEvent(null, "Update Outposts", NotificationLog.NotificationLevel.INFO, "Outposts finished updating");
        }


        private static void EndUpdateOutposts(IAsyncResult iar)
        {
            // The cast to AsyncResult exposes the delegate that BeginInvoke was called on, and
            // EndInvoke has to be called on that same delegate.
            System.Runtime.Remoting.Messaging.AsyncResult ar = (System.Runtime.Remoting.Messaging.AsyncResult)iar;
            UpdateOutpostsDelegate d = (UpdateOutpostsDelegate)ar.AsyncDelegate;

            // EndInvoke rethrows any exception raised in UpdateOutposts onto this callback thread,
            // where it is logged.
            try
            {
                d.EndInvoke(iar);
            }
            catch (Exception e)
            {
                NotificationLog.RaiseNotifyEvent(null, "Update Outposts", NotificationLog.NotificationLevel.ERROR, e.Message + e.StackTrace);
            }
        }

    }

}
