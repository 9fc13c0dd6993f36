/*
 * Requests a corporation's starbase list and merges it into the entity's Starbases table by
 * itemID. Existing rows are updated in place, new ones are added with their detail cache time
 * already passed, and rows missing from the reply are deleted. A character entity makes no
 * request. The table is written to the entity's folder after each successful parse, and also by
 * SaveStarbaseList under the table lock.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Xml;
using EveAPI.API;

namespace EveAPI
{
    /// <summary>
    /// Fetches a corporation's starbases into the Starbases table. Known starbases keep their
    /// details; a new one is due for StarbaseDetails at once, and one no longer listed is removed.
    /// </summary>
    public static class StarbaseList
    {
        private static string m_uri = "StarbaseList.xml.aspx";
        private static string m_fileName = "Starbases.xml";

        public static void InitialStarbaseListLoad(BaseEntity entity)
        {
            EntityUpdate.InitialLoad(entity, entity.API.Starbases, m_fileName);
        }

        /// <summary>
        /// Saves the table with the details StarbaseDetails has added since the last update.
        /// </summary>
        public static void SaveStarbaseList(BaseEntity entity)
        {
            // The lock keeps an update on a worker thread from changing rows while the table is
            // written out.
            lock (entity.API.Starbases)
                entity.API.Starbases.WriteXml(Path.Combine(entity.FolderPath, m_fileName), XmlWriteMode.WriteSchema, true);
        }

        public static void BeginUpdateStarbaseList(BaseEntity entity)
        {
            EntityUpdate.BeginUpdate(entity, UpdateStarbaseList);
        }

        private static void UpdateStarbaseList(BaseEntity entity)
        {
            if (!(entity is Corporation)) return;
            APIResult result = EntityUpdate.Request(entity, APITypes.Starbases, m_uri, "");
            // A failed result skips both the parse and the save, leaving the table as it was
            // loaded.
            if (result) ParseStarbaseList(entity, result.Xdoc);
        }

        private static void ParseStarbaseList(BaseEntity entity, XmlDocument xdoc)
        {
            EntityDataset.StarbasesDataTable data = entity.API.Starbases;
            lock (data)
            {
                List<int> listed = new List<int>();
                foreach (XmlNode n in xdoc.SelectNodes("/eveapi/result/rowset[@name='starbases']/row"))
                {
                    StarbaseClass starbase = StarbaseClass.Deserialize(n);
                    // A row that does not convert is not recorded in listed, so an existing
                    // starbase with that ID is deleted below.
                    if (starbase == null) continue;
                    listed.Add(starbase.ItemID);
                    EntityDataset.StarbasesRow row = data.FindByitemID(starbase.ItemID);
                    if (row != null)
                    {
                        // Updating in place leaves detailsCachedUntil and displayName as
                        // StarbaseDetails set them.
                        StarbaseClass.SetStarbasesRow(starbase, ref row);
                        continue;
                    }
                    row = data.NewStarbasesRow();
                    StarbaseClass.SetStarbasesRow(starbase, ref row);
                    // An hour in the past makes the new starbase's details due at the next cache
                    // check.
                    row.detailsCachedUntil = DateTime.UtcNow.AddHours(-1);
                    row.displayName = "";
                    data.AddStarbasesRow(row);
                }
                // Select() returns an array copy, so deleting rows does not disturb the loop.
                foreach (EntityDataset.StarbasesRow row in data.Select())
                    if (!listed.Contains(row.itemID)) row.Delete();
                // Makes the deletions final and marks every row unchanged before the table is
                // saved.
                data.AcceptChanges();
            }
            EntityUpdate.Save(entity, data, m_fileName);
        }
    }
}
