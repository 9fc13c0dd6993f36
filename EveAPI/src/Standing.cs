/*
 * Fetches and stores the standings of one character or corporation. InitialStandingLoad fills the
 * entity's Standings table from Standing.xml in its folder. BeginUpdateStanding runs
 * UpdateStanding on a pool thread, which builds a corp or char request for the entity, records the
 * cache time, and passes the response to ParseStanding. ParseStanding replaces the table and saves
 * it, and EndUpdateStanding logs any exception.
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
    internal class Standing
    {
        public static string URI { get { return m_uri; } }
        public static bool RequiresFullKey { get { return true; } }
        private static string m_uri = "Standings.xml.aspx";
        private static string m_fileName = "Standing.xml";
        private delegate void UpdateStandingDelegate(BaseEntity entity);

        public static void InitialStandingLoad(BaseEntity entity)
        {
            FileInfo file = new FileInfo(Path.Combine(entity.FolderPath, m_fileName));
            // With no saved file, the table is left untouched.
            if (!file.Exists) return;
            try
            {
                lock (entity.API.Standings)
                {
                    entity.API.Standings.ReadXml(file.FullName);
                    entity.API.Standings.AcceptChanges();
                }
            }
            catch (Exception e)
            {
                NotificationLog.RaiseNotifyEvent(entity, "InitialStandingLoad", NotificationLog.NotificationLevel.ERROR, e.Message + e.StackTrace);
            }
        }

        public static void BeginUpdateStanding(BaseEntity entity)
        {
            if (entity == null) return;
            UpdateStandingDelegate d = new UpdateStandingDelegate(UpdateStanding);
            d.BeginInvoke(entity, new AsyncCallback(EndUpdateStanding), null);
        }

        private static void UpdateStanding(BaseEntity entity)
        {
            // Parent is the object passed to CreateRequest, so the update cannot go ahead without
            // it.
            if (entity == null || entity.Parent == null) return;

            int charID = entity.APICharID(APITypes.Standings);
            // An ID of zero means no character is available for the standings call, so no request
            // is made.
            if (charID == 0) return;

            string requestURI;
            // Only an entity whose exact type is Corporation takes the corp path; every other
            // type, subclasses included, uses char.
            if (entity.GetType() == typeof(Corporation)) requestURI = "corp/" + m_uri;
            else requestURI = "char/" + m_uri;

            string apiOptions = string.Format("characterid={0}", charID);
            APIResult result = APICalls.CreateRequest(entity.Parent, requestURI, RequiresFullKey, apiOptions);

            // The cache time is stored before success is checked, so a failed call also sets when
            // the next attempt is due.
            entity.Caches[APITypes.Standings] = result.CachedUntil;

            if (!result) NotificationLog.RaiseNotifyEvent(result, "Update Standing", NotificationLog.NotificationLevel.ERROR, string.Format("Error Updating Standings for {0}: {1}", entity.Name, result.ErrorMessage));

            ParseStanding(entity, result.Xdoc);
        }

        private static void ParseStanding(BaseEntity entity, XmlDocument xdoc)
        {
            if (entity == null || xdoc == null) return;

            // make reference to the standings table for easier access
            EntityDataset.StandingsDataTable data = entity.API.Standings;
            EntityDataset.StandingsRow row = null;

            data.BeginLoadData();
            // The table is cleared so that standings dropped from the response do not linger.
            data.Clear();

            // Only rows under standingsFrom are read; the rest of the response is ignored.
            foreach (XmlNode n in xdoc.SelectNodes("//standingsFrom/rowset/row"))
            {
                StandingClass standing = StandingClass.Deserialize(n);

                // Rows that fail to deserialize are skipped, and the loop goes on to the next row.
                if (standing == null) continue;

                {
                    row = data.NewStandingsRow();
                    StandingClass.SetStandingRow(standing, ref row);
                    data.AddStandingsRow(row);
                }
            }

            data.EndLoadData();
            data.AcceptChanges();

            // write the data to the xml file.
            data.WriteXml(Path.Combine(entity.FolderPath, m_fileName), System.Data.XmlWriteMode.WriteSchema, true);

            NotificationLog.RaiseNotifyEvent(entity, "Update Standings", NotificationLog.NotificationLevel.INFO, string.Format("Standings finished updating for {0}", entity.Name));
        }

        private static void EndUpdateStanding(IAsyncResult iar)
        {
            System.Runtime.Remoting.Messaging.AsyncResult ar = (System.Runtime.Remoting.Messaging.AsyncResult)iar;
            UpdateStandingDelegate d = (UpdateStandingDelegate)ar.AsyncDelegate;

            // EndInvoke rethrows any exception raised in UpdateStanding on this callback thread,
            // where it is logged.
            try
            {
                d.EndInvoke(iar);
            }
            catch (Exception e)
            {
                NotificationLog.RaiseNotifyEvent(null, "Update Standing", NotificationLog.NotificationLevel.ERROR, e.Message + e.StackTrace);
            }
        }

    }
}
