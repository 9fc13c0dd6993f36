/*
 * Holds one shared in-memory copy of the game database tables and fills it in the background.
 * Initialize hooks the notification handler, upgrades settings, then starts a delegate on another
 * thread that fills each table through its adapter and reports the elapsed time. EndLoadDB
 * completes that call and turns any exception into a critical notification. The read-only
 * properties read the version table once it is filled, or derive the database file path from the
 * connection string setting. Code reading the tables sees them empty until the load has filled
 * them.
 */
using System;
using System.Text;
using Core.Database;
using Core.Database.EveDatabaseDataSetTableAdapters;
using System.IO;
using System.Threading;

namespace Core
{
    public static class CoreClass
    {
    /// <summary>
    /// Shared by all callers; the background load fills its tables in place, so readers that run
    /// before it ends see empty tables. The load locks invTypes, invMarketGroups and this dataset
    /// object itself, and other code can lock the same objects to wait for those parts.
    /// </summary>
    public static EveDatabaseDataSet EveDataset = new EveDatabaseDataSet();
    /// <summary>
    /// One adapter per table, each used only by the load in Initialize to fill the matching table
    /// of EveDataset.
    /// </summary>
    static dgmAttributeTypesTableAdapter dgmAttributeTypesTableAdapter = new dgmAttributeTypesTableAdapter();
    static dgmTypeAttributesTableAdapter dgmTypeAttributesTableAdapter = new dgmTypeAttributesTableAdapter();
    static eveGraphicsTableAdapter eveGraphicsTableAdapter = new eveGraphicsTableAdapter();
    static invBlueprintTypesTableAdapter invBlueprintTypesTableAdapter = new invBlueprintTypesTableAdapter();
    static invMarketGroupsTableAdapter invMarketGroupsTableAdapter = new invMarketGroupsTableAdapter();
    static invMetaTypesTableAdapter invMetaTypesTableAdapter = new invMetaTypesTableAdapter();
    static invTypesTableAdapter invTypesTableAdapter = new invTypesTableAdapter();
    static mapRegionsTableAdapter mapRegionsTableAdapter = new mapRegionsTableAdapter();
    static mapSolarSystemJumpsTableAdapter mapSolarSystemJumpsTableAdapter = new mapSolarSystemJumpsTableAdapter();
    static mapSolarSystemsTableAdapter mapSolarSystemsTableAdapter = new mapSolarSystemsTableAdapter();
    static staStationsTableAdapter staStationsTableAdapter = new staStationsTableAdapter();
    static ramTypeRequirementsTableAdapter ramTypeRequirementsTableAdapter = new ramTypeRequirementsTableAdapter();
    static invTypeMaterialsTableAdapter invTypeMaterialsTableAdapter = new invTypeMaterialsTableAdapter();
    static invFlagsTableAdapter invFlagsTableAdapter = new invFlagsTableAdapter();
    static versionTableAdapter versionTableAdapter = new versionTableAdapter();
    static invControlTowerResourcePurposesTableAdapter invControlTowerResourcePurposesTableAdapter = new invControlTowerResourcePurposesTableAdapter();
    static invControlTowerResourcesTableAdapter invControlTowerResourcesTableAdapter = new invControlTowerResourcesTableAdapter();
    
    /// <summary>
    /// Supplies the application path that DBFileLocation and DBFileName put in front of the
    /// connection string's remaining text.
    /// </summary>
    public static Paths Pathing = new Paths();
        public static Version DBVersion
        {
            get
            {
                // Reads the first version row only; with no row yet, as before the load finishes,
                // the result is new Version(), which is 0.0.
                if (CoreClass.EveDataset.version.Count > 0)
                    return new Version(CoreClass.EveDataset.version[0].db_Version);
                else
                    return new Version();
            }
        }

        public static string DBName
        {
            get
            {
                // Empty is returned both when no version row exists and when its db_Name column is
                // null, so callers cannot tell the two cases apart.
                if (CoreClass.EveDataset.version.Count > 0)
                    if (!CoreClass.EveDataset.version[0].IsNull("db_Name"))
                        return CoreClass.EveDataset.version[0].db_Name;
                return string.Empty;
                }
        }

        public static string DBFileLocation
        {
            get
            {
                // Removes the data-source prefix token from the connection string and puts the
                // application path in front; for a setting of that prefix followed by a file name,
                // the result is the application path immediately followed by that name. Any other
                // parts of the connection string stay in the returned text.
                StringBuilder ReplacementString = new StringBuilder(Properties.Settings.Default.EveDatabaseConnectionString);
                ReplacementString.Replace("data source=|DataDirectory|", string.Empty);
                ReplacementString.Insert(0, Pathing.getAppPath());
                return ReplacementString.ToString();
            }
        }

        public static string DBFileName
        {
            get
            {
                StringBuilder ReplacementString = new StringBuilder(Properties.Settings.Default.EveDatabaseConnectionString);
                ReplacementString.Replace("data source=|DataDirectory|", string.Empty);
                ReplacementString.Insert(0, Pathing.getAppPath());
                // Builds the same path as DBFileLocation; FileInfo.Name keeps only the final file
                // name, and empty is returned when no file exists at that path.
                FileInfo fi = new FileInfo( ReplacementString.ToString() );
                if (fi.Exists)
                    return fi.Name;
                return string.Empty;
            }
        }

        public static void Initialize()
        {
            // Hooks the log's own handler to its Notification event before the load starts, so the
            // load's completion and failure messages have a listener.
            NotificationLog.Notification += new EventHandler<NotificationLog.NotificationEventArgs>(NotificationLog.NotificationLog_Notification);
            // ApplicationSettingsBase.Upgrade copies settings saved by an earlier version of the
            // application into the current ones, before the adapters read the connection string.
            Core.Properties.Settings.Default.Upgrade();

            #region async LoadDb
            // The whole load runs inside this delegate, so Initialize returns before any table is
            // filled.
            Action LoadAction = new Action(() =>
            {
                // Raises the priority of a pooled thread for the load; it is set back to normal
                // once the load is done.
                Thread.CurrentThread.Priority = ThreadPriority.Highest;
                DateTime start = DateTime.Now;
                // version and invTypes are filled together under the invTypes lock, so code that
                // locks invTypes sees the version row as soon as it sees type data.
                lock (CoreClass.EveDataset.invTypes)
                {
                    versionTableAdapter.Fill(CoreClass.EveDataset.version);
                    invTypesTableAdapter.Fill(CoreClass.EveDataset.invTypes);
                }
                
                // Market groups get their own lock, so a reader waiting on them is not held up by
                // the larger group of tables below.
                lock (CoreClass.EveDataset.invMarketGroups)
                    invMarketGroupsTableAdapter.Fill(CoreClass.EveDataset.invMarketGroups);

                // The remaining tables are filled while holding the dataset object itself; a
                // reader locking EveDataset waits until all of them, and the notification, are
                // done.
                lock (CoreClass.EveDataset)
                {
                    mapRegionsTableAdapter.Fill(CoreClass.EveDataset.mapRegions);
                    mapSolarSystemJumpsTableAdapter.Fill(CoreClass.EveDataset.mapSolarSystemJumps);
                    mapSolarSystemsTableAdapter.Fill(CoreClass.EveDataset.mapSolarSystems);
                    staStationsTableAdapter.Fill(CoreClass.EveDataset.staStations);
                    dgmAttributeTypesTableAdapter.Fill(CoreClass.EveDataset.dgmAttributeTypes);
                    dgmTypeAttributesTableAdapter.Fill(CoreClass.EveDataset.dgmTypeAttributes);
                    eveGraphicsTableAdapter.Fill(CoreClass.EveDataset.eveGraphics);
                    invBlueprintTypesTableAdapter.Fill(CoreClass.EveDataset.invBlueprintTypes);

                    invMetaTypesTableAdapter.Fill(CoreClass.EveDataset.invMetaTypes);
                    invTypeMaterialsTableAdapter.Fill(CoreClass.EveDataset.invTypeMaterials);
                    ramTypeRequirementsTableAdapter.Fill(CoreClass.EveDataset.ramTypeRequirements);
                    invFlagsTableAdapter.Fill(CoreClass.EveDataset.invFlags);

                    invControlTowerResourcePurposesTableAdapter.Fill( CoreClass.EveDataset.invControlTowerResourcePurposes );
                    invControlTowerResourcesTableAdapter.Fill(CoreClass.EveDataset.invControlTowerResources);

                    // Same checks as DBName, so a missing name just leaves an empty prefix in the
                    // message.
                    string dbName = "";
                    if (CoreClass.EveDataset.version.Count > 0 && !CoreClass.EveDataset.version[0].IsNull("db_Name"))
                        dbName = CoreClass.EveDataset.version[0].db_Name;
                    // The message carries the TimeSpan elapsed since start, which includes any
                    // time spent waiting on the three locks.
                    NotificationLog.RaiseNotifyEvent(null, "CoreClass.Initialize", NotificationLog.NotificationLevel.Message,
                        string.Format("{0} Database Finished Loading: {1}", dbName, DateTime.Now - start));
                }
                Thread.CurrentThread.Priority = ThreadPriority.Normal;
            } );

            // BeginInvoke runs the delegate asynchronously and calls EndLoadDB when it ends; no
            // state object is passed.
            LoadAction.BeginInvoke( new AsyncCallback( EndLoadDB ), null );            
            #endregion
        }

        private static void EndLoadDB( IAsyncResult iar )
        {
            try
            {
                // The IAsyncResult from a delegate's BeginInvoke is a remoting AsyncResult, whose
                // AsyncDelegate gives back the Action so its EndInvoke can be called.
                var ar = (System.Runtime.Remoting.Messaging.AsyncResult)iar;
                var invokedMethod = (Action)ar.AsyncDelegate;

                // EndInvoke rethrows any exception thrown inside the load, which the catch below
                // reports as a critical notification carrying only the exception message.
                invokedMethod.EndInvoke(iar);
            }
            catch (Exception ex)
            {
                NotificationLog.RaiseNotifyEvent(null, "CoreClass.Initialize", NotificationLog.NotificationLevel.Critical_Alert,
                    string.Format("Error Loading Database : {0}", ex.Message));
            }
        }
    }
}
