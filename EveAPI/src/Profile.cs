using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml;
using Core;
using EveAPI.API;

namespace EveAPI
{
    /// <summary>
    /// A profile file: the characters with their API keys and the corporations to follow. Start
    /// loads what was saved for them, then runs each call again whenever its cache time runs out.
    /// </summary>
    public class Profile
    {
        /// <summary>
        /// Game data shared by all profiles (skill tree, outposts and their cache times).
        /// </summary>
        public static GlobalDataset GlobalAPI { get; } = new GlobalDataset();

        /// <summary>
        /// Milliseconds between two looks at the cache times.
        /// </summary>
        private const int CheckInterval = 30000;

        private static readonly Dictionary<APITypes, Action<BaseEntity>> s_updates = new Dictionary<APITypes, Action<BaseEntity>>
        {
            { APITypes.CharacterSheet, CharSheet.BeginUpdateCharacterSheet },
            { APITypes.CorporationSheet, CorpSheet.BeginUpdateCorporationSheet },
            { APITypes.Standings, Standing.BeginUpdateStanding },
            { APITypes.Transactions, Transactions.BeginUpdateTransactions },
            { APITypes.AccountBalance, AccountBalance.BeginUpdateAccountBalance },
            { APITypes.WalletJournal, WalletJournal.BeginUpdateWalletJournal },
            { APITypes.IndustryJobs, IndustryJobs.BeginUpdateIndustryJobs },
            { APITypes.MarketOrders, MarketOrders.BeginUpdateMarketOrders },
            { APITypes.AssetList, Assets.BeginUpdateAssets },
            { APITypes.MemberTracking, MemberTracking.BeginUpdateMemberTracking },
            { APITypes.Starbases, StarbaseList.BeginUpdateStarbaseList }
        };

        private static bool s_globalLoaded;

        private readonly List<BaseEntity> m_entities = new List<BaseEntity>();
        private readonly object m_lock = new object();
        private Timer m_timer;

        public string Name { get; private set; }
        public string FilePath { get; private set; }

        public List<BaseEntity> EntityList
        {
            get { return m_entities; }
        }

        /// <summary>
        /// Raised, on a worker thread, each time an update has brought fresh data.
        /// </summary>
        public event EventHandler ProfileUpdatedEvent;

        /// <summary>
        /// Reads a profile file; null when it cannot be read. Each entity saves its data in
        /// &lt;folder of the file&gt;/&lt;file name&gt;/&lt;entity ID&gt;.
        /// </summary>
        public static Profile Deserialize(string path)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(path);
                Profile profile = new Profile { FilePath = Path.GetFullPath(path), Name = doc.DocumentElement.GetAttribute("name") };
                string folder = Path.Combine(Path.GetDirectoryName(profile.FilePath), Path.GetFileNameWithoutExtension(path));
                foreach (XmlElement e in doc.DocumentElement.ChildNodes.OfType<XmlElement>())
                {
                    BaseEntity entity;
                    if (e.Name == "character")
                        entity = new Character { UserID = e.GetAttribute("userID"), LimitedKey = e.GetAttribute("limitedKey"), FullKey = e.GetAttribute("fullKey") };
                    else if (e.Name == "corporation")
                        entity = new Corporation { APICharacterID = int.Parse(e.GetAttribute("characterID")) };
                    else
                        continue;
                    entity.ID = int.Parse(e.GetAttribute("id"));
                    entity.Name = e.GetAttribute("name");
                    entity.Parent = profile;
                    entity.FolderPath = Directory.CreateDirectory(Path.Combine(folder, entity.ID.ToString())).FullName;
                    profile.m_entities.Add(entity);
                }
                return profile;
            }
            catch (Exception e)
            {
                NotificationLog.RaiseNotifyEvent(null, "Open Profile", NotificationLog.NotificationLevel.Error, String.Format("Profile {0} could not be read: {1}", path, e.Message));
                return null;
            }
        }

        public BaseEntity GetEntity(int id)
        {
            return m_entities.Find(e => e.ID == id);
        }

        public bool ContainsCharacter(int id)
        {
            return GetEntity(id) is Character;
        }

        public bool ContainsCorporation(int id)
        {
            return GetEntity(id) is Corporation;
        }

        public void Start()
        {
            lock (m_lock)
            {
                if (m_timer != null) return;
                // The global tables are shared, so they are read once, by the first start.
                if (!s_globalLoaded)
                {
                    SkillInfo.InitialSkillLoad();
                    Outposts.InitialOutpostsLoad();
                    LoadCacheTimes();
                    s_globalLoaded = true;
                }
                foreach (BaseEntity entity in m_entities)
                {
                    CharSheet.InitialSheetLoad(entity);
                    Standing.InitialStandingLoad(entity);
                    Transactions.InitialTransactionLoad(entity);
                    AccountBalance.InitialAccountBalanceLoad(entity);
                    WalletJournal.InitialWalletJournalLoad(entity);
                    IndustryJobs.InitialIndustryJobsLoad(entity);
                    MarketOrders.InitialMarketOrdersLoad(entity);
                    Assets.InitialAssetsLoad(entity);
                    Blueprints.InitialBlueprintsLoad(entity);
                    if (entity is Corporation)
                    {
                        MemberTracking.InitialMemberTrackingLoad(entity);
                        StarbaseList.InitialStarbaseListLoad(entity);
                        StarbaseDetails.InitialStarbaseDetailsLoad(entity);
                    }
                }
                NotificationLog.Notification += NotificationLog_Notification;
                m_timer = new Timer(delegate { CheckCaches(); }, null, 0, CheckInterval);
            }
        }

        /// <summary>
        /// Ends the updates and saves what only lives in memory: blueprints, starbases and fuel.
        /// </summary>
        public void Stop()
        {
            lock (m_lock)
            {
                if (m_timer == null) return;
                m_timer.Dispose();
                m_timer = null;
                NotificationLog.Notification -= NotificationLog_Notification;
                foreach (BaseEntity entity in m_entities)
                {
                    Blueprints.SaveBlueprints(entity);
                    if (entity is Corporation)
                    {
                        StarbaseList.SaveStarbaseList(entity);
                        StarbaseDetails.PersistData(entity);
                    }
                }
            }
        }

        /// <summary>
        /// Starts the updates whose cache time has passed. A started call counts as cached for five
        /// minutes, until its reply sets the cache time, so it is not started twice.
        /// </summary>
        internal void CheckCaches()
        {
            lock (m_lock)
            {
                if (m_timer == null) return;
                DateTime now = DateTime.UtcNow;
                if (GlobalUpdateDue(GlobalAPI.Skills.TableName, now)) SkillInfo.BeginUpdateSkills();
                if (GlobalUpdateDue(GlobalAPI.Outposts.TableName, now)) Outposts.BeginUpdateOutposts();
                foreach (BaseEntity entity in m_entities)
                {
                    foreach (APITypes type in entity.Updates)
                    {
                        if (entity.Caches[type] > now || entity.APICharID(type) == 0) continue;
                        entity.Caches[type] = now.AddMinutes(5);
                        s_updates[type](entity);
                    }
                    // Each starbase keeps its own cache time in its row.
                    if (entity is Corporation)
                        StarbaseDetails.BeginUpdateStarbaseDetails(entity);
                }
            }
        }

        private static bool GlobalUpdateDue(string tableName, DateTime now)
        {
            lock (GlobalAPI.CacheTimes)
            {
                GlobalDataset.CacheTimesRow row = GlobalAPI.CacheTimes.FindByTableName(tableName);
                if (row != null && row.CacheTime > now) return false;
                if (row == null) GlobalAPI.CacheTimes.AddCacheTimesRow(tableName, now.AddMinutes(5));
                else row.CacheTime = now.AddMinutes(5);
                return true;
            }
        }

        /// <summary>
        /// The cache times of the global tables, which the skill and outpost updates save.
        /// </summary>
        internal static void LoadCacheTimes()
        {
            FileInfo file = new FileInfo(Path.Combine(CoreClass.Pathing.getResourcePath(), "GlobalCache.xml"));
            if (!file.Exists) return;
            try
            {
                lock (GlobalAPI.CacheTimes)
                {
                    GlobalAPI.CacheTimes.ReadXml(file.FullName);
                    GlobalAPI.CacheTimes.AcceptChanges();
                }
            }
            catch (Exception e)
            {
                NotificationLog.RaiseNotifyEvent(null, "Initial Cache Times Load", NotificationLog.NotificationLevel.Error, e.Message);
            }
        }

        /// <summary>
        /// Every updater reports at Information level when it has stored fresh data.
        /// </summary>
        private void NotificationLog_Notification(object sender, NotificationLog.NotificationEventArgs e)
        {
            EventHandler handler = ProfileUpdatedEvent;
            if (e.Level == NotificationLog.NotificationLevel.Information && handler != null)
                handler(this, EventArgs.Empty);
        }
    }
}
