using System;
using System.Data;
using System.IO;
using Core;

namespace EveAPI
{
    /// <summary>
    /// What the entity updaters share: the run on a worker thread, the request on the key the
    /// entity chose for the call, and the table saved in the entity's folder.
    /// </summary>
    internal static class EntityUpdate
    {
        internal static void InitialLoad(BaseEntity entity, DataTable table, string fileName)
        {
            FileInfo file = new FileInfo(Path.Combine(entity.FolderPath, fileName));
            if (!file.Exists) return;
            try
            {
                lock (table)
                {
                    table.ReadXml(file.FullName);
                    table.AcceptChanges();
                }
            }
            catch (Exception e)
            {
                NotificationLog.RaiseNotifyEvent(entity, "Initial " + table.TableName + " Load", NotificationLog.NotificationLevel.Error, e.Message + e.StackTrace);
            }
        }

        internal static void BeginUpdate(BaseEntity entity, Action<BaseEntity> update)
        {
            if (entity == null) return;
            update.BeginInvoke(entity, new AsyncCallback(EndUpdate), update);
        }

        private static void EndUpdate(IAsyncResult iar)
        {
            try
            {
                ((Action<BaseEntity>)iar.AsyncState).EndInvoke(iar);
            }
            catch (Exception e)
            {
                NotificationLog.RaiseNotifyEvent(null, "Update", NotificationLog.NotificationLevel.Error, e.Message + e.StackTrace);
            }
        }

        /// <summary>
        /// Requests char/uri or corp/uri; the cache time is kept even when the call fails, and a
        /// failure is logged. Null when the profile holds no key for the call.
        /// </summary>
        internal static APIResult Request(BaseEntity entity, APITypes type, string uri, string parameters)
        {
            if (entity.Parent == null) return null;
            int charID = entity.APICharID(type);
            if (charID == 0) return null;
            string requestURI = (entity is Corporation ? "corp/" : "char/") + uri;
            APIResult result = APICalls.CreateRequest(entity.Parent, requestURI, APICalls.RequiresFullKey(type), "characterid=" + charID + parameters);
            entity.Caches[type] = result.CachedUntil;
            if (!result)
                NotificationLog.RaiseNotifyEvent(result, "Update " + type, NotificationLog.NotificationLevel.Error, String.Format("Error Updating {0} for {1}: {2}", type, entity.Name, result.ErrorMessage));
            return result;
        }

        /// <summary>
        /// Writes the table with its schema, so InitialLoad can read it back, and reports the update.
        /// </summary>
        internal static void Save(BaseEntity entity, DataTable table, string fileName)
        {
            lock (table)
                table.WriteXml(Path.Combine(entity.FolderPath, fileName), XmlWriteMode.WriteSchema, true);
            NotificationLog.RaiseNotifyEvent(entity, "Update " + table.TableName, NotificationLog.NotificationLevel.Information, String.Format("{0} finished updating for {1}", table.TableName, entity.Name));
        }
    }
}
