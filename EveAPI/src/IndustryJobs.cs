/*
 * Keeps an entity's industry jobs. InitialIndustryJobsLoad reads Industry.xml at start, and
 * BeginUpdateIndustryJobs runs the update on a worker thread. A successful reply is merged into
 * the table under its lock, and then the table is saved.
 */
using System.Xml;
using EveAPI.API;

namespace EveAPI
{
    /// <summary>
    /// Fetches the industry jobs into the Industry table; jobs are kept by ID, so a job stays
    /// after it has dropped out of the reply.
    /// </summary>
    public static class IndustryJobs
    {
        private static string m_uri = "IndustryJobs.xml.aspx";
        private static string m_fileName = "Industry.xml";

        public static void InitialIndustryJobsLoad(BaseEntity entity)
        {
            EntityUpdate.InitialLoad(entity, entity.API.Industry, m_fileName);
        }

        public static void BeginUpdateIndustryJobs(BaseEntity entity)
        {
            EntityUpdate.BeginUpdate(entity, UpdateIndustryJobs);
        }

        private static void UpdateIndustryJobs(BaseEntity entity)
        {
            APIResult result = EntityUpdate.Request(entity, APITypes.IndustryJobs, m_uri, "");
            // A null or failed result skips parsing and leaves the table as it was.
            if (result) ParseIndustryJobs(entity, result.Xdoc);
        }

        private static void ParseIndustryJobs(BaseEntity entity, XmlDocument xdoc)
        {
            EntityDataset.IndustryDataTable data = entity.API.Industry;
            lock (data)
            {
                foreach (XmlNode n in xdoc.SelectNodes("/eveapi/result/rowset[@name='jobs']/row"))
                {
                    IndustryJobClass job = IndustryJobClass.Deserialize(n);
                    if (job == null) continue;
                    // The lookup by uniqueID makes this a merge: a job listed again updates its
                    // existing row instead of being added a second time.
                    EntityDataset.IndustryRow row = data.FindByuniqueID(job.UniqueID);
                    bool isNew = row == null;
                    if (isNew) row = data.NewIndustryRow();
                    IndustryJobClass.SetIndustryRow(job, ref row);
                    // Set on every pass, for updated rows as well as new ones.
                    row.isCorp = entity is Corporation;
                    // Only a new row is added, since an existing one is already in the table.
                    if (isNew) data.AddIndustryRow(row);
                }
                // Commits the updated and added rows together, inside the lock, before Save writes
                // them.
                data.AcceptChanges();
            }
            EntityUpdate.Save(entity, data, m_fileName);
        }
    }
}
