/*
 * Keeps a corporation's member list. InitialMemberTrackingLoad reads MemberTracking.xml at start,
 * and BeginUpdateMemberTracking runs the update on a worker thread. A successful reply replaces
 * the table's rows under its lock, and then Save writes them out.
 */
using System.Xml;
using EveAPI.API;

namespace EveAPI
{
    /// <summary>
    /// Fetches a corporation's members into the MemberTracking table.
    /// </summary>
    public static class MemberTracking
    {
        private static string m_uri = "MemberTracking.xml.aspx";
        private static string m_fileName = "MemberTracking.xml";

        public static void InitialMemberTrackingLoad(BaseEntity entity)
        {
            EntityUpdate.InitialLoad(entity, entity.API.MemberTracking, m_fileName);
        }

        public static void BeginUpdateMemberTracking(BaseEntity entity)
        {
            EntityUpdate.BeginUpdate(entity, UpdateMemberTracking);
        }

        private static void UpdateMemberTracking(BaseEntity entity)
        {
            // Characters have no member list. The check comes before Request, so for them no call
            // is made and no cache time is stored.
            if (!(entity is Corporation)) return;
            APIResult result = EntityUpdate.Request(entity, APITypes.MemberTracking, m_uri, "");
            if (result) ParseMemberTracking(entity, result.Xdoc);
        }

        private static void ParseMemberTracking(BaseEntity entity, XmlDocument xdoc)
        {
            EntityDataset.MemberTrackingDataTable data = entity.API.MemberTracking;
            lock (data)
            {
                // Members are not merged by ID the way jobs and orders are. Clear drops every row,
                // so a member missing from the reply is gone from the table and from the saved
                // file.
                data.Clear();
                foreach (XmlNode n in xdoc.SelectNodes("/eveapi/result/rowset[@name='members']/row"))
                {
                    MemberTrackingClass member = MemberTrackingClass.Deserialize(n);
                    // A row that Deserialize returns null for is skipped.
                    if (member == null) continue;
                    EntityDataset.MemberTrackingRow row = data.NewMemberTrackingRow();
                    MemberTrackingClass.SetMemberTrackingRow(member, ref row);
                    data.AddMemberTrackingRow(row);
                }
                // Commits the rebuilt table inside the lock, and Save then takes the lock again to
                // write it.
                data.AcceptChanges();
            }
            EntityUpdate.Save(entity, data, m_fileName);
        }
    }
}
