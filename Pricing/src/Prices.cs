/*
 * Keeps one shared price store for items: a typed DataSet loaded from and saved to Prices.xml,
 * plus an array of market data sources built from its PriceDataSource rows in priority order.
 * Initialize creates the DataSet and loads it in the background. ReadPrices then either restores
 * the saved settings or seeds default sources and default price rules, and InitPriceSources builds
 * the source objects and the default buy, sell and build pricing types. Price lookups take an
 * item's rules from its ItemTypeDefaults rows, fall back to the global rows with typeID 0, and ask
 * each source in turn until one returns a positive price. Settings changes rewrite the rows and
 * rebuild the sources, and Close saves the DataSet and closes every source.
 */
using System; 
using System.Collections.Generic; 
using Core; 
using System.Linq; 
using System.Data; 
using System.Windows.Forms; 
using Pricing.DataSources; 
using System.IO; 
using System.Xml.Schema; 
namespace Pricing 
{ 
    public static class Prices 
    { 
        /// <summary>
        /// Saved settings and cached prices live in Prices.xml under the resource path. WritePrices
        /// overwrites the file, and ReadPrices loads it only when it exists.
        /// </summary>
        private static string PfilePath = Path.Combine(Core.CoreClass.Pathing.getResourcePath(), "Prices.xml"); 
        /// <summary>
        /// Used whenever a rule row has region 0. ReadPrices replaces it with the region of the
        /// saved row flagged isDefault, and WritePrices stores it back as that row.
        /// </summary>
        private static int defRegionID = 10000002; 
        /// <summary>
        /// InitPriceSources overwrites this with the source that has the lowest priority, which is
        /// also the first one asked for prices.
        /// </summary>
        private static PricingSourceType defPriceSourceID = PricingSourceType.EveCentral; 
        /// <summary>
        /// These fallback pricing types seed the global rules when no saved sources exist.
        /// ReadPrices and InitPriceSources overwrite them from the global ItemTypeDefaults rows.
        /// </summary>
        private static PricingType defBuyPriceType = PricingType.BuyMean; 
        private static PricingType defSellPriceType = PricingType.SellHigh; 
        private static PricingType defBuildPriceType = PricingType.BuyMean; 
         
        /// <summary>
        /// Every method here works on this shared DataSet. It is created in Initialize, so
        /// Initialize must run first. WritePrices and ReadPrices return early while it is null; the
        /// other methods use it directly.
        /// </summary>
        public static PricesDataSet PDataSet; 
        /// <summary>
        /// Holds one source object per PriceDataSource row, ordered by priority. Price lookups walk
        /// it from index 0, so earlier entries win. It stays null until InitPriceSources runs,
        /// which happens at the end of the background load.
        /// </summary>
        private static DataSources.BaseDataSource[] PricesSource = null; 
      
        /// <summary>
        /// GetPriceSelections offers these labels in place of BuildCost for blueprints, and
        /// GetPricingTypeValue maps both back to BuildCost.
        /// </summary>
        private const string InventionCostStr = "InventionCosts"; 
        private const string BPCCostStr = "BPCCosts"; 
 
        /// <summary>
        /// Stores a manually set build cost for an item, keyed by data source 0 and region 2. When
        /// no row exists yet, a new price row is created with every buy and sell figure at zero.
        /// </summary>
        public static void SetBuildPrice(int ItemID, decimal price)
        {
            int regionID = 2;

            // The table is locked, as DeleteOutdatedPrices also does, so the find-or-add and the
            // commit happen as one step with respect to that lock.
            lock (PDataSet.PricesTable)
            {
                PricesDataSet.PricesTableRow row = PDataSet.PricesTable.FindByDataSourceIDRegionIDTypeID(0, regionID, ItemID);
                if (row == null)
                {
                    //this entry doesn't exist, so let's add a new row
                    row = PDataSet.PricesTable.NewPricesTableRow();
                    // Every market figure of a new row starts at zero, so only BuildCost carries a
                    // value.
                    decimal priceVal = 0;
                    row.BuyMean = priceVal;
                    row.BuyHigh = priceVal;
                    row.BuyLow = priceVal;
                    row.BuyMedian = priceVal;
                    row.BuyLast = priceVal;
                    row.SellMean = priceVal;
                    row.SellHigh = priceVal;
                    row.SellLow = priceVal;
                    row.SellMedian = priceVal;
                    row.TypeID = ItemID;
                    row.RegionID = regionID;
                    row.LastUpdated = DateTime.Now.ToUniversalTime();
                    //add the row back to the table
                    PDataSet.PricesTable.AddPricesTableRow(row);
                }

                row.BuildCost = price; //Set the new price
                row.LastUpdated = DateTime.Now.ToUniversalTime();

                // Committing here clears the row's added or modified state, so the table holds no
                // pending changes afterwards.
                PDataSet.PricesTable.AcceptChanges(); //commit the changes to the table
            }

            // The event is raised after the lock is released, so handlers that read the table do
            // not run while this thread holds it.
            RaisePriceChangedEvent(ItemID, regionID); //raise the event that a price has been change for this item 
        }




        /// <summary>
        /// Carries one source's settings between GetPriceSources and SetPriceSources. In a list
        /// passed to SetPriceSources, an entry's position becomes the source's priority.
        /// </summary>
        public class priceSourceStruct
        {
            public int id;
            public string name;
            public int color;
            public bool enabled;
        }
        /// <summary>
        /// Raised with a null sender by RaisePriceChangedEvent, which SetBuildPrice calls after
        /// storing a build cost.
        /// </summary>
        public static event EventHandler<PriceChangedEventArgs> PriceChanged; 
        public class PriceChangedEventArgs : EventArgs 
        { 
            public int TypeID; 
            public int RegionID; 
            public PriceChangedEventArgs(int typeID, int regionID) 
            { 
                TypeID = typeID; 
                RegionID = regionID; 
            } 
        } 
         
 
        /// <summary>
        /// Maps an integer, cast to PricingDefault, to the name stored in ItemTypeDefaults rows.
        /// Any other value gives an empty string, which none of the seeded rows use as a name.
        /// </summary>
        public static string GetPricingDefaultString(int pd) 
        { 
            switch ((PricingDefault)pd) 
            { 
                case PricingDefault.ItemBuy: 
                    return "DefaultBuy"; 
                case PricingDefault.ItemSell: 
                    return "DefaultSell"; 
                case PricingDefault.ItemBuild: 
                    return "DefaultBuild"; 
                default: 
                    return ""; 
            } 
        } 
         
        /// <summary>
        /// Inverse of GetPricingDefaultString. Any name other than the three defaults, including
        /// user-named rules, yields InvalidPricingDefault, which GetItemPrice(int, string) uses to
        /// switch to a lookup by row name.
        /// </summary>
        public static PricingDefault GetPricingDefaultValue(string s) 
        { 
            switch (s) 
            { 
                case "DefaultBuy": 
                    return PricingDefault.ItemBuy; 
                case "DefaultSell": 
                    return PricingDefault.ItemSell; 
                case "DefaultBuild": 
                    return PricingDefault.ItemBuild; 
                default: 
                    return PricingDefault.InvalidPricingDefault; 
            } 
        } 
 
        /// <summary>
        /// Gives the label for a pricing type as GetPriceSelections lists it. Values without a case
        /// give an empty string.
        /// </summary>
        public static string GetPricingTypeString(PricingType pt) 
        { 
            switch (pt) 
            { 
                case PricingType.BuyLow: 
                    return "BuyLow"; 
                case PricingType.BuyHigh: 
                    return "BuyHigh"; 
                case PricingType.BuyMean: 
                    return "BuyMean"; 
                case PricingType.BuyMedian: 
                    return "BuyMedian"; 
                case PricingType.BuyLast: 
                    return "BuyLast"; 
                case PricingType.SellLow: 
                    return "SellLow"; 
                case PricingType.SellHigh: 
                    return "SellHigh"; 
                case PricingType.SellMean: 
                    return "SellMean"; 
                case PricingType.SellMedian: 
                    return "SellMedian"; 
                case PricingType.SellOptimal: 
                    return "SellOptimal"; 
                case PricingType.BuildCost: 
                    return "BuildCost"; 
                default: 
                    return ""; 
            } 
        } 
 
        /// <summary>
        /// Parses a label back to a PricingType. Both blueprint labels resolve to BuildCost.
        /// Unknown text returns the enum value 0, which GetItemPrice(int, string) treats as no
        /// match.
        /// </summary>
        public static PricingType GetPricingTypeValue(string s) 
        { 
            switch (s) 
            { 
                case "BuyLow": 
                    return PricingType.BuyLow; 
                case "BuyHigh": 
                    return PricingType.BuyHigh; 
                case "BuyMean": 
                    return PricingType.BuyMean; 
                case "BuyMedian": 
                    return PricingType.BuyMedian; 
                case "BuyLast": 
                    return PricingType.BuyLast; 
                case "SellLow": 
                    return PricingType.SellLow; 
                case "SellHigh": 
                    return PricingType.SellHigh; 
                case "SellMean": 
                    return PricingType.SellMean; 
                case "SellMedian": 
                    return PricingType.SellMedian; 
                case "SellOptimal": 
                    return PricingType.SellOptimal; 
                case "BuildCost": 
                    return PricingType.BuildCost; 
                case InventionCostStr: 
                    return PricingType.BuildCost; 
                case BPCCostStr: 
                    return PricingType.BuildCost; 
                default: 
                    return 0; 
            } 
        } 
 
        /// <summary>
        /// Every lookup that meets a rule with region 0 reads this. A new value takes effect on the
        /// next lookup and is saved by WritePrices.
        /// </summary>
        public static int DefaultRegionID
        {
            get { return defRegionID; }
            set { defRegionID = value; }
        }

        /// <summary>
        /// InitPriceSources overwrites this each time it runs, so a value set here lasts only until
        /// the sources are rebuilt.
        /// </summary>
        public static PricingSourceType DefaultPriceSourceID
        {
            get { return defPriceSourceID; }
            set { defPriceSourceID = value; }
        }

        /// <summary>
        /// Returns the user's region list. The row flagged isDefault is left out, because it only
        /// carries DefaultRegionID.
        /// </summary>
        public static List<int> GetPriceDefaultRegions() 
        { 
            List<int> regionList = new List<int>(); 
             
            foreach (PricesDataSet.PricesDefaultRegionsRow r in PDataSet.PricesDefaultRegions) 
            { 
                if (!r.isDefault) 
                    regionList.Add(r.RegionID); 
            } 
             
            return regionList; 
        } 
        /// <summary>
        /// Clearing also removes the isDefault row. WritePrices adds it back from defRegionID
        /// before saving, so DefaultRegionID is not lost.
        /// </summary>
        public static void SetPriceDefaultRegions(List<int> regionList) 
        { 
            PDataSet.PricesDefaultRegions.Clear(); 
 
            foreach (int regID in regionList) 
            { 
                PDataSet.PricesDefaultRegions.AddPricesDefaultRegionsRow(regID, false); 
            } 
        } 
        public static PricingType DefaultBuyPrice 
        { 
            get { return defBuyPriceType; } 
        } 
        public static PricingType DefaultSellPrice 
        { 
            get { return defSellPriceType; } 
        } 
        public static PricingType DefaultBuildPrice 
        { 
            get { return defBuildPriceType; } 
        } 
 
        /// <summary>
        /// ReadPrices runs on a thread-pool thread through BeginInvoke, so this returns before
        /// loading ends and PricesSource stays null until then. Load errors are reported through
        /// NotificationLog rather than thrown to the caller.
        /// </summary>
        public static void Initialize() 
        { 
            PDataSet = new PricesDataSet(); 
             
            Action act = () => 
            { 
                try 
                { 
                    ReadPrices(); 
                } 
                catch (Exception ex) 
                { 
                    NotificationLog.RaiseNotifyEvent(null, "Prices.ReadPrices", NotificationLog.NotificationLevel.Error, ex.Message); 
                } 
            }; 
            act.BeginInvoke(null, null); 
        } 
 
        /// <summary>
        /// Saves first so the settings are kept, then closes each source. The null check covers a
        /// close that happens before loading has built any sources.
        /// </summary>
        public static void Close() 
        { 
            WritePrices(); 
 
            if (PricesSource != null) 
            { 
                foreach (BaseDataSource ds in PricesSource) 
                { 
                    ds.Close(); 
                } 
            } 
        } 
 
        public static void RaisePriceChangedEvent(int typeID, int regionID) 
        { 
            RaisePriceChangedEvent(new PriceChangedEventArgs(typeID, regionID)); 
        } 
 
        private static void RaisePriceChangedEvent(PriceChangedEventArgs args) 
        { 
            if (PriceChanged != null) 
                PriceChanged(null, args); 
        } 
 
        /// <summary>
        /// Replaces any isDefault rows with one holding the current defRegionID and commits. It
        /// then writes the whole DataSet with its schema, so ReadXml can rebuild the typed tables
        /// from the file.
        /// </summary>
        public static void WritePrices() 
        { 
            if (PDataSet == null) 
                return; 
 
            foreach (PricesDataSet.PricesDefaultRegionsRow row in PDataSet.PricesDefaultRegions) 
            { 
                if (row.isDefault) 
                    row.Delete(); 
            } 
            PDataSet.PricesDefaultRegions.AddPricesDefaultRegionsRow(defRegionID, true); 
            PDataSet.AcceptChanges(); 
 
            // FileMode.Create truncates an existing file, so the saved file holds exactly the
            // current DataSet.
            Stream myStream = File.Open(PfilePath, FileMode.Create); 
 
            // Locked on the DataSet, matching the lock in ReadPrices, so writing and reading the
            // file do not interleave on the same DataSet.
            lock (PDataSet) 
            { 
                PDataSet.WriteXml(myStream, XmlWriteMode.WriteSchema); 
            } 
 
            myStream.Close(); 
        } 
 
        /// <summary>
        /// Removes cached price rows whose LastUpdated is more than 50 days before now. Delete only
        /// marks the rows, and AcceptChanges then drops them from the table.
        /// </summary>
        private static void DeleteOutdatedPrices() 
        { 
            lock (PDataSet.PricesTable) 
            { 
                IEnumerable<PricesDataSet.PricesTableRow> rows = 
                    PDataSet.PricesTable.Where(w => w.LastUpdated.AddDays(50) < DateTime.Now); 
 
                foreach (PricesDataSet.PricesTableRow row in rows) 
                    row.Delete(); 
 
                PDataSet.PricesTable.AcceptChanges(); 
            } 
        } 
 
        /// <summary>
        /// Loads Prices.xml into the DataSet, drops stale prices and restores the default region.
        /// The number of loaded PriceDataSource rows picks the path. More than one keeps the saved
        /// rules and sources. Anything else, including a missing file, reseeds three global default
        /// rules and three sources, then builds them.
        /// </summary>
        public static void ReadPrices() 
        { 
            FileInfo myFile = new FileInfo(PfilePath); 
            if (PDataSet == null) 
                return; 
 
            int priceSourceCount = 0; 
 
            if (myFile.Exists) 
            { 
                using (Stream myStream = File.Open(PfilePath, FileMode.Open)) 
                lock (PDataSet) 
                { 
                    // ReadXml loads into the existing typed tables, and AcceptChanges marks the
                    // loaded rows as unchanged.
                    PDataSet.ReadXml(myStream); 
                    myStream.Close(); 
                    PDataSet.AcceptChanges(); 
                } 
 
                DeleteOutdatedPrices(); 
 
                // The first row flagged isDefault, as written by WritePrices, sets defRegionID.
                // Without such a row the current value stays.
                DataRow[] drList = PDataSet.PricesDefaultRegions.Select("isDefault=true"); 
                if (drList.Length > 0) 
                { 
                    defRegionID = ((PricesDataSet.PricesDefaultRegionsRow)drList[0]).RegionID; 
                } 
 
                // This counts the rows that came from the file. A missing file leaves it at 0,
                // which forces reseeding.
                priceSourceCount = PDataSet.PriceDataSource.Count; 
            } 
 
            if (priceSourceCount > 1) 
            { 
                // Global rules (typeID 0), taken in priority order, set the default types by
                // position: priority 0 is buy, 1 is sell and 2 is build. InitPriceSources then
                // sets them again by row name, so a row's name wins over its priority when the two
                // disagree.
                var buyQid = from o in PDataSet.ItemTypeDefaults 
                             where o.typeID == 0 
                             orderby o.priority 
                             select o; 
 
                List<PricesDataSet.ItemTypeDefaultsRow> qidList = buyQid.ToList(); 
 
                if (qidList.Count != 0) 
                { 
                    foreach (PricesDataSet.ItemTypeDefaultsRow o in qidList) 
                    { 
                        if (o.priority == 0) //buy price 
                            defBuyPriceType = (PricingType)o.pricingType; 
                        else if (o.priority == 1) //sell price 
                            defSellPriceType = (PricingType)o.pricingType; 
                        else if (o.priority == 2) //build price 
                            defBuildPriceType = (PricingType)o.pricingType; 
                    } 
                } 
                 
                InitPriceSources(priceSourceCount, true); 
            } 
            else 
            { 
                // Reseeding clears both tables, then adds one global rule per default type using
                // the current default pricing types. Region 0 in these rules means
                // DefaultRegionID.
                PDataSet.PriceDataSource.Clear(); 
 
                PricesDataSet.ItemTypeDefaultsRow newRow; 
                PDataSet.ItemTypeDefaults.Clear(); 
                newRow = PDataSet.ItemTypeDefaults.NewItemTypeDefaultsRow(); 
                newRow.typeID = 0; 
                newRow.regionID = 0; 
                newRow.priority = 0; 
                newRow.name = "DefaultBuy"; 
                newRow.pricingType = (int)defBuyPriceType; 
                PDataSet.ItemTypeDefaults.AddItemTypeDefaultsRow(newRow); 
                newRow = PDataSet.ItemTypeDefaults.NewItemTypeDefaultsRow(); 
                newRow.typeID = 0; 
                newRow.regionID = 0; 
                newRow.priority = 1; 
                newRow.name = "DefaultSell"; 
                newRow.pricingType = (int)defSellPriceType; 
                PDataSet.ItemTypeDefaults.AddItemTypeDefaultsRow(newRow); 
                newRow = PDataSet.ItemTypeDefaults.NewItemTypeDefaultsRow(); 
                newRow.typeID = 0; 
                newRow.regionID = 0; 
                newRow.priority = 2; 
                newRow.name = "DefaultBuild"; 
                newRow.pricingType = (int)defBuildPriceType; 
                PDataSet.ItemTypeDefaults.AddItemTypeDefaultsRow(newRow); 
 
                PricesDataSet.PriceDataSourceRow pRow; 
 
                // The seeded sources are Eve-Central at priority 0 and Eve-Metrics at 1, both
                // enabled, and the CSV source at 3, disabled with no path. The gap at 2 has no
                // effect, because only the sort order of priorities is used.
                pRow = PDataSet.PriceDataSource.NewPriceDataSourceRow(); 
                pRow.color = 0; 
                pRow.dataSourceID = (short)PricingSourceType.EveCentral; 
                pRow.priority = 0; 
                pRow.name = "Eve-Central"; 
                pRow.enabled = true; 
                pRow.path = ""; 
                PDataSet.PriceDataSource.AddPriceDataSourceRow(pRow); 
 
                pRow = PDataSet.PriceDataSource.NewPriceDataSourceRow(); 
                pRow.color = 0; 
                pRow.dataSourceID = (short)PricingSourceType.EveMetrics; 
                pRow.priority = 1; 
                pRow.name = "Eve-Metrics"; 
                pRow.enabled = true; 
                pRow.path = ""; 
                PDataSet.PriceDataSource.AddPriceDataSourceRow(pRow); 
 
                pRow = PDataSet.PriceDataSource.NewPriceDataSourceRow(); 
                pRow.color = 0; 
                pRow.dataSourceID = (short)PricingSourceType.CSV; 
                pRow.priority = 3; 
                pRow.name = "Eve-CSV"; 
                pRow.enabled = false; 
                pRow.path = ""; 
                PDataSet.PriceDataSource.AddPriceDataSourceRow(pRow); 
 
                PDataSet.AcceptChanges(); 
 
                // Three matches the number of source rows just added.
                InitPriceSources(3, true); 
            } 
 
            // Reported on both paths once loading finishes. An exception thrown earlier goes to
            // the catch in Initialize instead.
            NotificationLog.RaiseNotifyEvent(null, "Prices.ReadPrices", NotificationLog.NotificationLevel.Normal, 
                "Prices DB Finished Loading"); 
        } 
 
        /// <summary>
        /// Rebuilds the source array from the PriceDataSource rows sorted by priority, then reloads
        /// the default pricing types from the global rules. Callers pass the current row count, so
        /// each row gets one slot.
        /// </summary>
        private static void InitPriceSources(int numPriceSource, bool startup) 
        { 
            PricesSource = new DataSources.BaseDataSource[numPriceSource]; 
 
            var psQuery = from PricesDataSet.PriceDataSourceRow a in PDataSet.PriceDataSource 
                          orderby a.priority 
                          select a; 
 
            int priceSourceItr = 0; 
            foreach (PricesDataSet.PriceDataSourceRow a in psQuery) 
            { 
                switch (a.dataSourceID) 
                { 
                    case (short)PricingSourceType.EveCentral: 
                        PricesSource[priceSourceItr] = new Eve_Central(); 
                        break; 
                    case (short)PricingSourceType.EveMetrics: 
                        PricesSource[priceSourceItr] = new Eve_Metrics(); 
                        break; 
                    case (short)PricingSourceType.CSV: 
                        PricesSource[priceSourceItr] = new Eve_CSV(); 
                        break; 
                    default: 
                        // A row with an unknown source id leaves its slot null, and the settings
                        // below are copied only to real objects.
                        PricesSource[priceSourceItr] = null; 
                        break; 
                } 
 
                if (PricesSource[priceSourceItr] != null) 
                { 
                    PricesSource[priceSourceItr].DisplayColor = a.color; 
                    PricesSource[priceSourceItr].PriceSourceID = a.dataSourceID; 
                    PricesSource[priceSourceItr].Name = a.name; 
                    PricesSource[priceSourceItr].Enabled = a.enabled; 
                } 
 
                // The CSV source gets its file path from the row and is started here. If it
                // reports itself disabled after starting, the row is disabled and committed so the
                // stored settings match the running source.
                if (a.dataSourceID == (short)PricingSourceType.CSV) 
                { 
                    ((Eve_CSV)PricesSource[priceSourceItr]).CSVPath = a.path; 
                    ((Eve_CSV)PricesSource[priceSourceItr]).start(); 
 
                    if (((Eve_CSV)PricesSource[priceSourceItr]).Enabled == false) 
                    { 
                        a.enabled = false; 
                        a.AcceptChanges(); 
                    } 
                } 
 
                // The first source by priority becomes DefaultPriceSourceID.
                if (priceSourceItr == 0) 
                    defPriceSourceID = (PricingSourceType)a.dataSourceID; 
 
                priceSourceItr++; 
            } 
 
            // now let's see the defaults for the defaults 
            var defQuery = from o in PDataSet.ItemTypeDefaults 
                           where o.typeID == 0 
                           select o; 
 
            // Rows are matched by name through GetPricingDefaultValue. Rows with names other than
            // DefaultBuy, DefaultSell or DefaultBuild change nothing here.
            List<PricesDataSet.ItemTypeDefaultsRow> defQueryList = defQuery.ToList(); 
            foreach (PricesDataSet.ItemTypeDefaultsRow o in defQueryList) 
            { 
                switch (GetPricingDefaultValue(o.name)) 
                { 
                    case PricingDefault.ItemBuy: 
                        defBuyPriceType = (PricingType)o.pricingType; 
                        break; 
                    case PricingDefault.ItemSell: 
                        defSellPriceType = (PricingType)o.pricingType; 
                        break; 
                    case PricingDefault.ItemBuild: 
                        defBuildPriceType = (PricingType)o.pricingType; 
                        break; 
                } 
            } 
        } 
 
        /// <summary>
        /// Takes pricing type labels in the form GetPricingTypeString gives them and updates each
        /// global rule found by its default name, skipping any rule that is missing. An unknown
        /// label stores 0. Rebuilding the sources afterwards re-reads the default types from these
        /// rows.
        /// </summary>
        public static void SetPriceDefaultValues( 
            string newDefaultBuy, 
            string newDefaultSell, 
            string newDefaultBuild) 
        { 
            PricesDataSet.ItemTypeDefaultsRow o = 
                PDataSet.ItemTypeDefaults.FindBytypeIDname(0, GetPricingDefaultString((int)PricingDefault.ItemBuy)); 
 
            if (o != null) 
            { 
                o.pricingType = (int)GetPricingTypeValue(newDefaultBuy); 
                o.AcceptChanges(); 
            } 
 
            o = PDataSet.ItemTypeDefaults.FindBytypeIDname(0, GetPricingDefaultString((int)PricingDefault.ItemSell)); 
 
            if (o != null) //sell price 
            { 
                o.pricingType = (int)GetPricingTypeValue(newDefaultSell); 
                o.AcceptChanges(); 
            } 
 
            o = PDataSet.ItemTypeDefaults.FindBytypeIDname(0, GetPricingDefaultString((int)PricingDefault.ItemBuild)); 
 
            if (o != null) //build price 
            { 
                o.pricingType = (int)GetPricingTypeValue(newDefaultBuild); 
                o.AcceptChanges(); 
            } 
 
            int priceSourceCount = PDataSet.PriceDataSource.Count; 
 
            InitPriceSources(priceSourceCount, false); 
        } 
 
        /// <summary>
        /// Only the CSV source has settings. The first source with that id gets setSettings, and
        /// any other id shows a message box.
        /// </summary>
        public static void SetPriceSourcesSettings(int id) 
        { 
            if (id == (int)PricingSourceType.CSV) 
            { 
                foreach (BaseDataSource psItor in PricesSource) 
                { 
                    if (psItor.PriceSourceID == id) 
                    { 
                        ((Eve_CSV)psItor).setSettings(); 
                        break; 
                    } 
                } 
            } 
            else 
                MessageBox.Show("No settings available"); 
        } 
        /// <summary>
        /// Applies the edited list in order, so priority is the list position from 0 and the first
        /// entry becomes the first source asked. Existing rows are found by source id. For CSV, the
        /// path is taken from the running CSV source so it is kept. Committing and then rebuilding
        /// the array makes the new order take effect.
        /// </summary>
        public static void SetPriceSources(List<priceSourceStruct> newPriceSources) 
        { 
            var psQuery = from PricesDataSet.PriceDataSourceRow a in PDataSet.PriceDataSource 
                          orderby a.priority 
                          select a; 
 
            int i = 0; 
            PricesDataSet.PriceDataSourceRow newDataRow; 
            foreach (priceSourceStruct ps in newPriceSources) 
            { 
                newDataRow = PDataSet.PriceDataSource.FindBydataSourceID((short)ps.id); 
                if (newDataRow == null) 
                { 
                    newDataRow = PDataSet.PriceDataSource.NewPriceDataSourceRow(); 
                    newDataRow.dataSourceID = (short)ps.id; 
                } 
 
                newDataRow.color = ps.color; 
                newDataRow.enabled = ps.enabled; 
                newDataRow.priority = (short)i; 
                i++; 
                newDataRow.name = ps.name; 
 
                if (ps.id == (int)PricingSourceType.CSV) 
                { 
                    foreach (BaseDataSource psItor in PricesSource) 
                    { 
                        if (psItor.PriceSourceID == (int)PricingSourceType.CSV) 
                        { 
                            newDataRow.path = ((Eve_CSV)psItor).CSVPath; 
                            break; 
                        } 
                    } 
                } 
            } 
 
            PDataSet.PriceDataSource.AcceptChanges(); 
 
            int priceSourceCount = PDataSet.PriceDataSource.Count; 
 
            InitPriceSources(priceSourceCount, false); 
        } 
        /// <summary>
        /// Lists the sources by priority for editing. An empty name is filled with the known source
        /// name, or with "price_" followed by the id for any other source.
        /// </summary>
        public static List<priceSourceStruct> GetPriceSources() 
        { 
            List<priceSourceStruct> retList = new List<priceSourceStruct>(); 
 
            var psQuery = from PricesDataSet.PriceDataSourceRow a in PDataSet.PriceDataSource 
                          orderby a.priority 
                          select a; 
            priceSourceStruct newPriceSource; 
            foreach (PricesDataSet.PriceDataSourceRow a in psQuery) 
            { 
                newPriceSource = new priceSourceStruct(); 
                newPriceSource.id = a.dataSourceID; 
                newPriceSource.name = a.name; 
                if (newPriceSource.name == "") 
                { 
                    switch (newPriceSource.id) 
                    { 
                        case (int)PricingSourceType.EveCentral: 
                            newPriceSource.name = "Eve-Central"; 
                            break; 
                        case (int)PricingSourceType.EveMetrics: 
                            newPriceSource.name = "Eve-Metrics"; 
                            break; 
                        default: 
                            newPriceSource.name = "price_" + newPriceSource.id.ToString(); 
                            break; 
                    } 
                } 
                newPriceSource.color = a.color; 
                newPriceSource.enabled = a.enabled; 
                retList.Add(newPriceSource); 
            } 
 
            return retList; 
        } 
         
        /// <summary>
        /// Returns the display color stored for a source id, or 0 when no row exists for it.
        /// </summary>
        public static int GetColor(int pst) 
        { 
            PricesDataSet.PriceDataSourceRow row = PDataSet.PriceDataSource.FindBydataSourceID((short)pst); 
 
            if (row != null) 
            { 
                return row.color; 
            } 
            return 0; 
        } 
 
        /// <summary> 
        /// check if item/region prices have been cached in the last 6 hours 
        /// </summary> 
        public static bool OrdersCached(int typeID, int regionID) 
        { 
            // Every OrdersCacheTime row for this item and region is counted. Any row whose
            // lastUpdated is more than six hours before the current UTC time marks the cache as
            // stale.
            var sQuery = from PricesDataSet.OrdersCacheTimeRow a in PDataSet.OrdersCacheTime 
                         where a.typeID == typeID && a.regionID == regionID 
                         select a; 
 
            int RowCnt = 0; 
            bool isCached = true; 
 
            foreach (PricesDataSet.OrdersCacheTimeRow row in sQuery) 
            { 
                RowCnt++; 
 
                if (row.lastUpdated < DateTime.Now.ToUniversalTime().AddHours(-6)) 
                    isCached = false; 
            } 
 
            // A cache only counts as fresh when there are at least as many timestamp rows as enabled
            // price sources and none is older than 6 hours; fewer rows means at least one source has
            // not been cached yet.
            if (RowCnt >= PricesSource.Count(ps => ps.Enabled)) 
                return isCached; 
            else 
                return false; 
        } 
 
        /// <summary>
        /// Asks every source, in priority order, to load the item's price and its price history.
        /// The async flag is passed through to the sources.
        /// </summary>
        public static void LoadItemPrice(int typeID, int regionID, bool async) 
        { 
            for (int i = 0; i < PricesSource.Length; i++) 
            { 
                PricesSource[i].LoadItemPrice(typeID, regionID, async); 
                PricesSource[i].LoadPriceHistory(typeID, regionID); 
            } 
        } 
 
        /// <summary>
        /// The same walk over all sources, loading only the history.
        /// </summary>
        public static void LoadPriceHistory(int typeID, int regionID) 
        { 
            for (int i = 0; i < PricesSource.Length; i++) 
            { 
                PricesSource[i].LoadPriceHistory(typeID, regionID); 
            } 
        } 
 
        /// <summary>
        /// Asks every source for the item in DefaultRegionID using the default buy type, then loads
        /// its history. The per-source prices are not returned to the caller.
        /// </summary>
        public static void GetAllItemPrices(int typeID) 
        { 
            for (int i = 0; i < PricesSource.Length; i++) 
            { 
                PricesSource[i].GetItemPrice(typeID, DefaultRegionID, DefaultBuyPrice); 
                PricesSource[i].LoadPriceHistory(typeID, DefaultRegionID); 
            } 
        } 
 
        /// <summary>
        /// Finds a price for one default kind: buy, sell or build. The item's own rule rows are
        /// used in priority order, or the global rows when it has none. Rows are skipped until one
        /// is named for pd, and from there each row is tried until a price is positive. Example: pd
        /// ItemSell with global rows DefaultBuy, DefaultSell, DefaultBuild tries the sell rule,
        /// then the build rule. If the item had its own rows, the global rows are tried the same
        /// way, and finally the first row found is priced and returned as is.
        /// </summary>
        public static decimal GetItemPrice(int typeID, PricingDefault pd) 
        { 
            decimal price = 0; 
 
            bool isDefault = false; 
            int regionID = 0; 
 
            PricesDataSet.ItemTypeDefaultsRow defRow = null; 
 
            //first try to find a user set priceDefault 
            var o = from o2 in PDataSet.ItemTypeDefaults 
                    where o2.typeID == typeID 
                    orderby o2.priority 
                    select o2; 
 
            List<PricesDataSet.ItemTypeDefaultsRow> dList = o.ToList(); 
            if (dList.Count == 0) 
            { 
                //second if we don't have a user set priceDefault try to find a default one 
                o = from o2 in PDataSet.ItemTypeDefaults 
                    where o2.typeID == 0 
                    orderby o2.priority 
                    select o2; 
 
                dList = o.ToList(); 
                isDefault = true; 
            } 
 
            bool isSecondRun = false; 
            foreach (PricesDataSet.ItemTypeDefaultsRow drow in dList) 
            { 
                if (defRow == null) 
                    defRow = drow; 
 
                // isSecondRun turns on once the matching row has failed, so every later row is
                // tried too, whatever its name.
                if (GetPricingDefaultString((int)pd) == drow.name || isSecondRun) 
                { 
                    regionID = drow.regionID; 
                    // Region 0 in a rule means the current DefaultRegionID.
                    if (regionID == 0) regionID = DefaultRegionID; 
                    price = GetItemPrice(typeID, regionID, (PricingType)drow.pricingType); 
                    if (price > 0) return price; 
                    isSecondRun = true; 
                } 
            } 
 
            //last if we don't have a user set or a default try to find the first one defined at all 
            if (!isDefault) 
            { 
                o = from o2 in PDataSet.ItemTypeDefaults 
                    where o2.typeID == 0 
                    orderby o2.priority 
                    select o2; 
 
                dList = o.ToList(); 
 
                //the reason for this method is that if our price variable is different 
                //then either users set something or they have the default set 
                //in a different region 
                isSecondRun = false; 
                foreach (PricesDataSet.ItemTypeDefaultsRow drow in dList) 
                { 
                    if (GetPricingDefaultString((int)pd) == drow.name || isSecondRun) 
                    { 
                        regionID = drow.regionID; 
                        if (regionID == 0) regionID = DefaultRegionID; 
                        price = GetItemPrice(typeID, regionID, (PricingType)drow.pricingType); 
                        if (price > 0) return price; 
                        isSecondRun = true; 
                    } 
                } 
            } 
 
            //this is the worst case scenario and we have nothing we can do 
            regionID = defRow.regionID; 
            // defRow is the first row of the first list searched, so its rule's price is returned
            // here even when that price is 0.
            if (regionID == 0) regionID = DefaultRegionID; 
            return GetItemPrice(typeID, regionID, (PricingType)defRow.pricingType); 
        } 
 
        /// <summary>
        /// Works like the overload that takes a PricingDefault, but without name matching: every
        /// rule is tried in priority order and the first positive price wins. In the global
        /// fallback, each rule is priced in DefaultRegionID rather than its own region. Returns 0
        /// when no rule yields a positive price.
        /// </summary>
        public static decimal GetItemPrice(int typeID) 
        { 
            decimal price = 0; 
 
            bool isDefault = false; 
 
            //first try to find a user set priceDefault 
            var o = from o2 in PDataSet.ItemTypeDefaults 
                    where o2.typeID == typeID 
                    orderby o2.priority 
                    select o2; 
 
            List<PricesDataSet.ItemTypeDefaultsRow> dList = o.ToList(); 
            if (dList.Count == 0) 
            { 
                //second if we don't have a user set priceDefault try to find a default one 
                o = from o2 in PDataSet.ItemTypeDefaults 
                    where o2.typeID == 0 
                    orderby o2.priority 
                    select o2; 
 
                dList = o.ToList(); 
                isDefault = true; 
            } 
 
            foreach (PricesDataSet.ItemTypeDefaultsRow drow in dList) 
            { 
                int regionID = drow.regionID; 
                if (regionID == 0) regionID = DefaultRegionID; 
                price = GetItemPrice(typeID, regionID, (PricingType)drow.pricingType); 
                if (price > 0) return price; 
            } 
 
            //last if we don't have a user set or a default try to find the first one defined at all 
            if (!isDefault) 
            { 
                o = from o2 in PDataSet.ItemTypeDefaults 
                    where o2.typeID == 0 
                    orderby o2.priority 
                    select o2; 
 
                dList = o.ToList(); 
                 
                foreach (PricesDataSet.ItemTypeDefaultsRow drow in dList) 
                { 
                    int regionID = DefaultRegionID; 
                    price = GetItemPrice(typeID, regionID, (PricingType)drow.pricingType); 
                    if (price > 0) return price; 
                } 
            } 
 
            return 0; 
        } 
 
        /// <summary>
        /// Asks each source in priority order and returns the first positive price. A later source
        /// is consulted only when the earlier ones give 0 or less, and the result is 0 when none
        /// gives more.
        /// </summary>
        public static decimal GetItemPrice(int typeID, int regionID, PricingType type) 
        { 
            decimal price = 0; 
             
            for (int i = 0; i < PricesSource.Length; i++) 
            { 
                price = PricesSource[i].GetItemPrice(typeID, regionID, type); 
                if (price > 0) return price; 
            } 
             
            return 0; 
        } 
 
        /// <summary>
        /// Forwards the request to every source in priority order.
        /// </summary>
        public static void GetMarketOrders(int typeID, int regionID, bool async) 
        { 
            for (int i = 0; i < PricesSource.Length; i++) 
            { 
                PricesSource[i].GetMarketOrders(typeID, regionID, async); 
            } 
        } 
         
        /// <summary>
        /// Builds the choice list for an item. First come its rule names, or the global rule names,
        /// each with a leading space. Then comes one label per pricing type. GetItemPrice(int,
        /// string) relies on the space to tell a rule name from a pricing type label, so the prefix
        /// must stay.
        /// </summary>
        public static List<string> GetPriceSelections(int typeID) 
        { 
            List<string> retList = new List<string>(); 
             
            var o = from o2 in PDataSet.ItemTypeDefaults 
                    where o2.typeID == typeID 
                    orderby o2.priority 
                    select o2; 
             
            List<PricesDataSet.ItemTypeDefaultsRow> dList = o.ToList(); 
            if (dList.Count == 0) 
            { 
                o = from o2 in PDataSet.ItemTypeDefaults 
                    where o2.typeID == 0 
                    orderby o2.priority 
                    select o2; 
                 
                dList = o.ToList(); 
            } 
             
            if (dList.Count != 0) 
            { 
                foreach (PricesDataSet.ItemTypeDefaultsRow s in dList) 
                { 
                    retList.Add(" " + s.name); 
                } 
            } 
 
            // Walks every enum value from BuyLow to BuyLast, so it relies on those values being
            // contiguous.
            for (PricingType pt = PricingType.BuyLow; pt <= PricingType.BuyLast; pt++) 
            { 
                bool isInvented = false; 
                // When IsBP answers for this item, BuildCost is listed under a blueprint label,
                // picked by the isInvented flag; otherwise the plain "BuildCost" name is used.
                if (pt == PricingType.BuildCost && Core.InvTypes.IsBP((short)typeID, out isInvented)) 
                { 
                    if (isInvented) 
                        retList.Add(InventionCostStr); 
                    else 
                        retList.Add(BPCCostStr); 
                } 
                else 
                    retList.Add(GetPricingTypeString(pt)); 
            } 
 
            return retList; 
        } 
         
        /// <summary>
        /// Prices one entry from GetPriceSelections. Text starting with a space is a rule: the
        /// three default names go through GetItemPrice with a PricingDefault, and any other name is
        /// looked up among the item's own rules. All other text is a pricing type label, priced in
        /// DefaultRegionID.
        /// </summary>
        public static decimal GetItemPrice(int typeID, string s) 
        { 
            if (s[0] == ' ') 
            { 
                s = s.Trim(); 
                PricingDefault index = GetPricingDefaultValue(s); 
                if (index != PricingDefault.InvalidPricingDefault) 
                    return GetItemPrice(typeID, index); 
 
                else 
                { 
                    PricesDataSet.ItemTypeDefaultsRow defRow = PDataSet.ItemTypeDefaults.FindBytypeIDname(typeID, s); 
                    if (defRow != null) 
                        return GetItemPrice(typeID, defRow.regionID == 0 ? DefaultRegionID : defRow.regionID, (PricingType)defRow.pricingType); 
                    else 
                    { 
                        return 0; 
                    } 
                } 
            } 
            else 
            { 
                // Blueprint labels map to BuildCost here, so they give the same price as the
                // BuildCost label.
                PricingType index = GetPricingTypeValue(s); 
                if (index != 0) 
                    return GetItemPrice(typeID, DefaultRegionID, index); 
                else 
                    return 0; 
            } 
        } 
         
        public static decimal GetManualBuildPrice(int typeID) 
        { 
            return GetItemPrice(typeID, (int)PricingDefault.ItemBuild, PricingType.BuildCost); 
        } 
    } 
} 
