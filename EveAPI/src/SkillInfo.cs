/*
 * Loads and refreshes the global skill tree, which is held as two tables: skill groups, and skills
 * that point to their group by groupID. InitialSkillLoad reads the two saved XML files only when
 * both exist, so the tables are never filled from one file alone. BeginUpdateSkills runs
 * UpdateSkills on a pool thread. ParseSkills rebuilds both tables from the response, saves each to
 * its own file, sets a twenty-day expiry for each table name in the shared CacheTimes table, and
 * saves that as well. EndUpdateSkills collects completion and logs errors.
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
    public static class SkillInfo
    {

        private delegate void UpdateSkillDelegate();
        private static string m_uri = "SkillTree.xml.aspx ";
        private static string m_skillsFileName = "Skills.xml";
        /// <summary>
        /// The table names serve as keys into CacheTimes, one entry for skills and one for groups.
        /// </summary>
        private static string m_skillsTableName = Profile.GlobalAPI.Skills.TableName;
        private static string m_groupFileName = "SkillGroups.xml";
        private static string m_groupTableName = Profile.GlobalAPI.SkillGroups.TableName;

        public static string URI { get { return m_uri; } }

        public static void InitialSkillLoad()
        {
            FileInfo skillsFile = new FileInfo(Path.Combine(CoreClass.Pathing.getResourcePath(), m_skillsFileName));
            FileInfo groupFile = new FileInfo(Path.Combine(CoreClass.Pathing.getResourcePath(), m_groupFileName));
            try
            {
                // If either file is missing, neither is read and both tables stay empty until an
                // update.
                if (skillsFile.Exists && groupFile.Exists)
                {
                    lock (Profile.GlobalAPI)
                    {
                        Profile.GlobalAPI.Skills.ReadXml(skillsFile.FullName);
                        Profile.GlobalAPI.Skills.AcceptChanges();
                        Profile.GlobalAPI.SkillGroups.ReadXml(groupFile.FullName);
                        Profile.GlobalAPI.SkillGroups.AcceptChanges();
                    }
                }
            }
            catch (Exception e)
            {
                NotificationLog.RaiseNotifyEvent(null, "Initial Skill Load", NotificationLog.NotificationLevel.ERROR, e.Message + e.StackTrace);
            }
        }

        public static void BeginUpdateSkills()
        {
            UpdateSkillDelegate d = new UpdateSkillDelegate(UpdateSkills);
            d.BeginInvoke(new AsyncCallback(EndUpdateSkills), null);
        }

        private static void UpdateSkills()
        {
            string requestURI = "eve/" + m_uri;
            APIResult result = APICalls.CreateRequest(requestURI);

            // The failure is logged, but parsing still runs; ParseSkills returns early when Xdoc
            // is null, so the existing tables are kept.
            if (!result) NotificationLog.RaiseNotifyEvent(result, "Update Skills", NotificationLog.NotificationLevel.ERROR, "Error Updating Skills");

            ParseSkills(result.Xdoc);
        }

        private static void ParseSkills(XmlDocument xdoc)
        {
            if (xdoc == null) return;

            // make reference to the skill groups table for easier access
            GlobalDataset.SkillGroupsDataTable gData = Profile.GlobalAPI.SkillGroups;
            GlobalDataset.SkillGroupsRow gRow = null;

            // make reference to the skills table for easier access
            GlobalDataset.SkillsDataTable sData = Profile.GlobalAPI.Skills;
            GlobalDataset.SkillsRow sRow = null;

            // The lock on the skills table covers the edits to both tables.
            lock (sData)
            {
                sData.BeginLoadData();
                gData.BeginLoadData();
                // Both tables are emptied before they are refilled, so the response fully replaces
                // the old tree.
                sData.Clear();
                gData.Clear();

                // Group rows are the ones that carry a groupName attribute, and a row without
                // groupID is skipped. Convert.ToInt32 throws on non-numeric text, which ends the
                // update; EndUpdateSkills then reports the error.
                foreach (XmlNode n in xdoc.SelectNodes("//row[@groupName]"))
                {
                    if (n.Attributes["groupID"] != null)
                    {
                        gRow = gData.NewSkillGroupsRow();
                        gRow.groupID = Convert.ToInt32(n.Attributes["groupID"].InnerText);
                        gRow.groupName = n.Attributes["groupName"].InnerText;

                        gData.AddSkillGroupsRow(gRow);
                    }
                }
                // Skill rows are picked by their typeName attribute and need a typeID. The groupID
                // attribute is read without a check, so every such row is expected to carry one.
                foreach (XmlNode n in xdoc.SelectNodes("//row[@typeName]"))
                {
                    if (n.Attributes["typeID"] != null)
                    {
                        sRow = sData.NewSkillsRow();
                        sRow.typeID = Convert.ToInt32(n.Attributes["typeID"].InnerText);
                        sRow.groupID = Convert.ToInt32(n.Attributes["groupID"].InnerText);
                        sRow.typeName = n.Attributes["typeName"].InnerText;

                        XmlNode rankNode = n.SelectSingleNode("rank");
                        // rank and description are optional child elements, not attributes; when
                        // one is absent, its column is left unset.
                        if (rankNode != null) sRow.rank = Convert.ToInt16(rankNode.InnerText);

                        XmlNode descriptionNode = n.SelectSingleNode("description");
                        if (descriptionNode != null) sRow.description = descriptionNode.InnerText;

                        sData.AddSkillsRow(sRow);
                    }
                }

                // EndLoadData turns constraints back on, so a key clash among the added rows
                // surfaces here as an exception.
                sData.EndLoadData();
                gData.EndLoadData();
            }
            // write the data to the xml file.
            sData.WriteXml(Path.Combine(CoreClass.Pathing.getResourcePath(), m_skillsFileName), System.Data.XmlWriteMode.WriteSchema, true);
            gData.WriteXml(Path.Combine(CoreClass.Pathing.getResourcePath(), m_groupFileName), System.Data.XmlWriteMode.WriteSchema, true);

            lock (Profile.GlobalAPI.CacheTimes)
            {
                // update the cache table
                GlobalDataset.CacheTimesRow sctr = Profile.GlobalAPI.CacheTimes.FindByTableName(m_skillsTableName);

                // Each table has its own cache row. Both rows expire twenty days after this
                // update, counted in UTC.
                if (sctr != null)
                {
                    // update the cache time
                    sctr.CacheTime = DateTime.Now.ToUniversalTime().AddDays(20);
                }
                else
                {
                    // create a new cache time
                    sctr = Profile.GlobalAPI.CacheTimes.AddCacheTimesRow(m_skillsTableName, DateTime.Now.ToUniversalTime().AddDays(20));
                }

                GlobalDataset.CacheTimesRow gctr = Profile.GlobalAPI.CacheTimes.FindByTableName(m_groupTableName);

                if (gctr != null)
                {
                    // update the cache time
                    gctr.CacheTime = DateTime.Now.ToUniversalTime().AddDays(20);
                }
                else
                {
                    // create a new cache time
                    gctr = Profile.GlobalAPI.CacheTimes.AddCacheTimesRow(m_groupTableName, DateTime.Now.ToUniversalTime().AddDays(20));
                }

                // accept the cachetimes
                Profile.GlobalAPI.CacheTimes.AcceptChanges();
                // A failure to write GlobalCache.xml is ignored. The in-memory expiries are
                // already set, and the finished notice is still raised.
                try
                {
                    Profile.GlobalAPI.CacheTimes.WriteXml(Path.Combine(CoreClass.Pathing.getResourcePath(), "GlobalCache.xml"), System.Data.XmlWriteMode.WriteSchema, true);
                }
                catch
                {

                }
            }

            NotificationLog.RaiseNotifyEvent(null, "Update Skills", NotificationLog.NotificationLevel.INFO, "Skills finished updating");
        }

        private static void EndUpdateSkills(IAsyncResult iar)
        {
            // Any exception from UpdateSkills comes back through EndInvoke and is logged here.
            try
            {
                // The delegate is taken from the AsyncResult because EndInvoke must be called on
                // the instance that started the call.
                System.Runtime.Remoting.Messaging.AsyncResult ar = (System.Runtime.Remoting.Messaging.AsyncResult)iar;
                UpdateSkillDelegate d = (UpdateSkillDelegate)ar.AsyncDelegate;

                d.EndInvoke(iar);
            }
            catch (Exception e)
            {
                NotificationLog.RaiseNotifyEvent(null, "Update Skills", NotificationLog.NotificationLevel.ERROR, e.Message + e.StackTrace);
            }
        }
    }

}
