/*
 * Fetches a corporation sheet from the API on a background thread, stores the parsed result on a
 * Corporation and saves the raw response to disk. BeginUpdateCorporationSheet queues
 * UpdateCorporationSheet through a delegate's BeginInvoke. When that finishes,
 * EndUpdateCorporationSheet collects the outcome and logs any exception. The update records the
 * cache expiry before checking success, and parses the result node only if a document came back.
 */
using System;
using System.Linq.Expressions;
using System.Xml;

namespace EveAPI
{
    public static class CorpSheet
    {
        private static String m_uri = "corp/CorporationSheet.xml.aspx ";
        public static String URI
        {
            get
            {
                return m_uri;
            }
        }
        /// <summary>
        /// Passed to APICalls.CreateRequest as this call's key requirement.
        /// </summary>
        public static bool RequiresFullKey
        {
            get
            {
                return false;
            }
        }

    
        
#region Async Methods
        private delegate void UpdateCorpSheetDelegate(BaseEntity entity);

        public static void BeginUpdateCorporationSheet(BaseEntity entity)
        {
            // A null entity is dropped here, so no background call is queued.
            if (entity == null)
                return;
            var d = new UpdateCorpSheetDelegate(UpdateCorporationSheet);
            // No state object is passed; the callback gets the delegate back from the AsyncResult
            // instead.
            d.BeginInvoke(entity, new AsyncCallback(CorpSheet.EndUpdateCorporationSheet),null);
        }


#endregion
        
        private static void UpdateCorporationSheet(BaseEntity entity)
        {
            // The check compares exact types, so only a Corporation itself with a Parent passes,
            // and a subclass of Corporation is rejected.
            if (entity == null || entity.Parent == null || entity.GetType() != typeof(Corporation))
                return;
            int CharID = entity.APICharID(APITypes.CorporationSheet);
            // An ID of 0 stops the update before any request is made.
            if (CharID == 0)
                return;
            string Param = String.Format("characterid={0}",CharID);
            var result = APICalls.CreateRequest(entity.Parent, m_uri, RequiresFullKey, Param);
            // The expiry is stored even when the request fails, because this runs before the
            // success test.
            entity.Caches[APITypes.CorporationSheet] = result.CachedUntil;
            // A false result raises an error notification, but the update still goes on to parse
            // any document that came back.
            if (!result)
                Core.NotificationLog.RaiseNotifyEvent(result, "Update Corporation Sheet", Core.NotificationLog.NotificationLevel.Error,
                    String.Format("Error Updating Corporation Sheet for {0}: {1}", entity.Name, result.ErrorMessage));
            if (result.Xdoc != null)
            {
                XmlNode Root = result.Xdoc.SelectSingleNode("//result");
                if (Root != null)
                {
                    (entity as Corporation).CorporationSheet = CorporationSheet.Deserialize(Root);
                    Core.NotificationLog.RaiseNotifyEvent(result, "Update Corporation Sheet", Core.NotificationLog.NotificationLevel.Information, String.Format("Corporation sheet Updated for {0}", entity.Name)); 
                    // The file is the entity's Name plus ".xml" in its FolderPath. It is deleted
                    // first because OpenWrite does not truncate, so a shorter new response would
                    // otherwise leave old bytes at the end.
                    System.IO.FileInfo fi = new System.IO.FileInfo(System.IO.Path.Combine(entity.FolderPath, entity.Name + ".xml"));
                    if (fi.Exists)
                        fi.Delete();
                    using(XmlTextWriter Writer = new XmlTextWriter(
                        new System.IO.StreamWriter(fi.OpenWrite())))
                    {
                        result.Xdoc.WriteContentTo(Writer);
                    };
                }
            }
        }

        
        private static void EndUpdateCorporationSheet(IAsyncResult iar)
        {
            // This cast works because BeginInvoke returns an AsyncResult whose AsyncDelegate is
            // the invoked delegate.
            System.Runtime.Remoting.Messaging.AsyncResult Result = (System.Runtime.Remoting.Messaging.AsyncResult)iar;
            UpdateCorpSheetDelegate d = (UpdateCorpSheetDelegate)Result.AsyncDelegate;
            // EndInvoke rethrows any exception raised inside UpdateCorporationSheet, which is then
            // logged.
            try
            {
                d.EndInvoke(iar);
            }
            catch (Exception e)
            {
                Core.NotificationLog.RaiseNotifyEvent(null, "Update Corporation Sheet", Core.NotificationLog.NotificationLevel.Error, e.Message + e.StackTrace);
            }
        }

    }
}
