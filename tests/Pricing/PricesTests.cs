/*
 * Tests the static Prices class end to end: saving and reloading its price file, ordering and
 * enabling sources, choosing a price through item defaults, global defaults and source priority,
 * build prices, market orders and history, and the CSV export source. xUnit builds a new instance
 * for each test, so the constructor and Dispose bracket every test, starting Prices with no saved
 * file and resetting the default pricing types and region afterwards. Price and history fetches
 * finish in the background; tests learn of them through PriceChanged events collected in a locked
 * list and polled by WaitForChange. Several tests rely on Close writing the file that the next
 * TestPrices.Start reads.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Pricing;
using Pricing.DataSources;
using Xunit;

namespace Tests.Pricing
{
    /// <summary>
    /// Each test starts Prices with no Prices.xml, its market services at the stand-in, and
    /// leaves no file and the built-in defaults behind.
    /// </summary>
    public class PricesTests : IDisposable
    {
        /// <summary>
        /// Used as region IDs throughout; Dispose resets DefaultRegionID to Forge, so tests that
        /// pass region 0 resolve to Forge.
        /// </summary>
        const int Forge = 10000002, Domain = 10000043;

        /// <summary>
        /// Filled from the PriceChanged handler, which can run on a background thread while the
        /// test thread polls it, so every access locks the list.
        /// </summary>
        readonly List<Prices.PriceChangedEventArgs> changed = new List<Prices.PriceChangedEventArgs>();

        /// <summary>
        /// Deleting the file before Start makes Initialize build the default sources and pricing
        /// defaults instead of reading what an earlier test saved.
        /// </summary>
        public PricesTests()
        {
            TestDatabase.EnsureLoaded();
            File.Delete(TestPrices.PricesFile);
            TestPrices.Start();
            Prices.PriceChanged += OnPriceChanged;
        }

        /// <summary>
        /// The handler is removed first because PriceChanged is static; otherwise this finished
        /// instance would keep receiving events raised during later tests.
        /// </summary>
        public void Dispose()
        {
            Prices.PriceChanged -= OnPriceChanged;
            Prices.SetPriceDefaultValues("BuyMean", "SellHigh", "BuyMean");
            Prices.DefaultRegionID = Forge;
            File.Delete(TestPrices.PricesFile);
        }

        void OnPriceChanged(object sender, Prices.PriceChangedEventArgs e)
        {
            lock (changed) changed.Add(e);
        }

        void WaitForChange(int typeID, int regionID)
        {
            // Matches on both type and region, so an event for another item or region raised
            // meanwhile does not end the wait early.
            Wait(() => { lock (changed) return changed.Any(e => e.TypeID == typeID && e.RegionID == regionID); });
        }

        /// <summary>
        /// Polls every 20 ms and fails the test through Assert after 20 seconds rather than hanging
        /// when an expected event never arrives.
        /// </summary>
        static void Wait(Func<bool> done)
        {
            DateTime until = DateTime.Now.AddSeconds(20);
            while (!done())
            {
                Assert.True(DateTime.Now < until, "timed out");
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Enables only the listed sources and disables the rest; calling it with no arguments
        /// turns every source off.
        /// </summary>
        static void SetSources(params PricingSourceType[] enabled)
        {
            List<Prices.priceSourceStruct> list = Prices.GetPriceSources();
            foreach (Prices.priceSourceStruct ps in list)
                ps.enabled = enabled.Contains((PricingSourceType)ps.id);
            Prices.SetPriceSources(list);
        }

        static string[] Sources()
        {
            // Keeps the order GetPriceSources returns, which is the priority order, and marks each
            // disabled source with " (off)".
            return Prices.GetPriceSources().Select(s => s.name + (s.enabled ? "" : " (off)")).ToArray();
        }

        [Fact]
        public void FirstStartBuildsDefaultsAndCloseSavesWhatTheNextStartReads()
        {
            // On first start there is no file, so these are the built-in source order and default
            // pricing types.
            Assert.Equal(new[] { "Eve-Central", "Eve-Metrics", "Eve-CSV (off)" }, Sources());
            Assert.Equal(new[] { "DefaultBuy BuyMean", "DefaultSell SellHigh", "DefaultBuild BuyMean" },
                Prices.PDataSet.ItemTypeDefaults.OrderBy(r => r.priority).Select(r => r.name + " " + (PricingType)r.pricingType));

            // After the reverse the list is CSV, Metrics, Central, so list[1] is Eve-Metrics,
            // which the reload shows as off.
            List<Prices.priceSourceStruct> list = Prices.GetPriceSources();
            list.Reverse();
            list[1].enabled = false;
            Prices.SetPriceSources(list);
            Prices.SetPriceDefaultValues("BuyLow", "SellMean", "BuyMedian");
            Prices.SetPriceDefaultRegions(new List<int> { Domain, Forge });
            Prices.DefaultRegionID = Domain;
            TestPrices.Put(PricingSourceType.EveMetrics, Forge, 34, PricingType.BuyMean, 5m);
            // The Put rows carry source ID EveMetrics, while the check below finds them with ID 1,
            // so the test depends on EveMetrics having that value.
            TestPrices.Put(PricingSourceType.EveMetrics, Forge, 35, PricingType.BuyMean, 9m, daysOld: 51);
            // Close saves the file; DefaultRegionID is then set back to Forge so the reload must
            // restore Domain from the file and not keep it in memory.
            Prices.Close();
            Prices.DefaultRegionID = Forge;

            TestPrices.Start();
            Assert.Equal(new[] { "Eve-CSV (off)", "Eve-Metrics (off)", "Eve-Central" }, Sources());
            Assert.Equal(new[] { "DefaultBuy BuyLow", "DefaultSell SellMean", "DefaultBuild BuyMedian" },
                Prices.PDataSet.ItemTypeDefaults.OrderBy(r => r.priority).Select(r => r.name + " " + (PricingType)r.pricingType));
            Assert.Equal(PricingType.BuyLow, Prices.DefaultBuyPrice);
            Assert.Equal(new[] { Domain, Forge }, Prices.GetPriceDefaultRegions());
            Assert.Equal(Domain, Prices.DefaultRegionID);
            // Prices over 50 days old are dropped on reading.
            Assert.Equal(5m, Prices.PDataSet.PricesTable.FindByDataSourceIDRegionIDTypeID(1, Forge, 34).BuyMean);
            Assert.Null(Prices.PDataSet.PricesTable.FindByDataSourceIDRegionIDTypeID(1, Forge, 35));
        }

        [Theory]
        [InlineData(PricingSourceType.EveCentral)]
        [InlineData(PricingSourceType.EveMetrics)]
        public void EachSourcePricesItemsFromTheStandIn(PricingSourceType id)
        {
            // Enables the chosen source in Prices too, since the change events and
            // Prices.GetItemPrice go through the enabled sources.
            SetSources(id);
            BaseDataSource source = id == PricingSourceType.EveCentral ? (BaseDataSource)new Eve_Central() : new Eve_Metrics();
            source.Enabled = true;

            // A source answers -1 for a price it has not loaded yet and starts the fetch;
            // completion is observed only through the PriceChanged events waited on below.
            Assert.Equal(-1, source.GetItemPrice(34, Forge, PricingType.BuyMean));
            Assert.Equal(-1, source.GetItemPrice(35, Forge, PricingType.BuyMean));
            WaitForChange(34, Forge);
            WaitForChange(35, Forge);

            // Sell orders give the Buy prices (what it costs to buy), buy orders the Sell prices.
            var types = new[] { PricingType.BuyMean, PricingType.BuyHigh, PricingType.BuyLow, PricingType.BuyMedian,
                PricingType.SellMean, PricingType.SellHigh, PricingType.SellLow, PricingType.SellMedian };
            Assert.Equal(new[] { 4.35m, 4.50m, 4.10m, 4.50m, 3.79m, 3.95m, 3.60m, 3.90m }, types.Select(t => Prices.GetItemPrice(34, Forge, t)));
            Assert.Equal(new[] { 8.60m, 9.00m, 8.00m, 8.40m, 7.60m, 7.90m, 7.50m, 7.50m }, types.Select(t => Prices.GetItemPrice(35, Forge, t)));
            // Once loaded, the same source call returns the fetched price instead of -1.
            Assert.Equal(4.35m, source.GetItemPrice(34, Forge, PricingType.BuyMean));
        }

        [Fact]
        public void PriceComesFromItemDefaultThenGlobalDefaultThenSourcesByPriority()
        {
            TestPrices.Put(PricingSourceType.EveCentral, Forge, 34, PricingType.BuyMean, 5m);
            TestPrices.Put(PricingSourceType.EveCentral, Forge, 34, PricingType.SellHigh, 3m);
            TestPrices.Put(PricingSourceType.EveCentral, Forge, 34, PricingType.BuyLast, 7m);
            TestPrices.Put(PricingSourceType.EveMetrics, Forge, 34, PricingType.SellMean, 2.5m);
            TestPrices.Put(PricingSourceType.EveCentral, Forge, 35, PricingType.BuyMean, 0m);
            TestPrices.Put(PricingSourceType.EveMetrics, Forge, 35, PricingType.BuyMean, 9m);
            TestPrices.Put(PricingSourceType.EveCentral, Domain, 34, PricingType.BuyLow, 4.2m);

            // The global DefaultBuy is BuyMean, taken from Eve-Central, the first source.
            Assert.Equal(5m, Prices.GetItemPrice(34, PricingDefault.ItemBuy));
            Assert.Equal(3m, Prices.GetItemPrice(34, PricingDefault.ItemSell));
            // Eve-Central holds 0 for type 35, so the lookup moves on to Eve-Metrics and returns
            // 9; a zero price counts as missing.
            Assert.Equal(9m, Prices.GetItemPrice(35, PricingDefault.ItemBuy));

            List<string> selections = Prices.GetPriceSelections(34);
            // Named defaults come first with a leading space, then the pricing types, so a
            // selection string tells a default from a type.
            Assert.Equal(new[] { " DefaultBuy", " DefaultSell", " DefaultBuild", "BuyLow", "BuyHigh", "BuyMean", "BuyMedian", "SellLow",
                "SellHigh", "SellMean", "SellMedian", "SellOptimal", "BuildCost", "BuyLast" }, selections);
            Assert.Equal(3m, Prices.GetItemPrice(34, " DefaultSell"));
            // Eve-Central's row for type 34 has no SellMean, so the value comes from Eve-Metrics,
            // the next source.
            Assert.Equal(2.5m, Prices.GetItemPrice(34, "SellMean"));
            Assert.Equal(7m, Prices.GetItemPrice(34, "BuyLast"));

            // Defaults of the item itself replace the global ones.
            var defaults = Prices.PDataSet.ItemTypeDefaults;
            // An item default with region Domain makes DefaultBuy read the Domain row, giving 4.2
            // instead of Forge's 5.
            defaults.AddItemTypeDefaultsRow(NewDefault(34, "DefaultBuy", Domain, 0, PricingType.BuyLow));
            defaults.AddItemTypeDefaultsRow(NewDefault(34, "Resale", Forge, 1, PricingType.SellHigh));
            // Once type 34 has its own defaults, the global DefaultSell and DefaultBuild no longer
            // appear among its selections.
            Assert.Equal(new[] { " DefaultBuy", " Resale", "BuyLow" }, Prices.GetPriceSelections(34).Take(3));
            Assert.Equal(4.2m, Prices.GetItemPrice(34, PricingDefault.ItemBuy));
            Assert.Equal(4.2m, Prices.GetItemPrice(34, " DefaultBuy"));
            Assert.Equal(3m, Prices.GetItemPrice(34, " Resale"));
            // Region 0 stands for the default region.
            defaults.AddItemTypeDefaultsRow(NewDefault(35, "Resale", 0, 0, PricingType.BuyMean));
            // Resale uses BuyMean in Forge; Eve-Central's 0 is skipped and Eve-Metrics gives 9.
            Assert.Equal(9m, Prices.GetItemPrice(35, " Resale"));
        }

        static PricesDataSet.ItemTypeDefaultsRow NewDefault(int typeID, string name, int regionID, int priority, PricingType type)
        {
            PricesDataSet.ItemTypeDefaultsRow row = Prices.PDataSet.ItemTypeDefaults.NewItemTypeDefaultsRow();
            row.typeID = typeID;
            row.name = name;
            row.regionID = regionID;
            row.priority = priority;
            row.pricingType = (int)type;
            return row;
        }

        [Fact]
        public void BuildPriceIsKeptInItsOwnSlot()
        {
            // The build price is stored asynchronously; its change event carries region 2, which
            // is what the wait matches.
            Prices.SetBuildPrice(2046, 1234.5m);
            WaitForChange(2046, 2);
            Assert.Equal(1234.5m, Prices.GetManualBuildPrice(2046));
            // With every source off the manual build price is still returned, so it does not
            // depend on the enabled sources.
            SetSources();
            Assert.Equal(1234.5m, Prices.GetManualBuildPrice(2046));
            // An item with no build price set answers 0.
            Assert.Equal(0m, Prices.GetManualBuildPrice(587));
        }

        [Fact]
        public void MarketOrdersAndHistoryAreFetchedAndCached()
        {
            Assert.False(Prices.OrdersCached(35, Forge));
            // Unlike history, orders are available as soon as this call returns, with no wait.
            Prices.GetMarketOrders(35, Forge, false);
            var orders = Prices.PDataSet.Orders.Where(o => o.typeID == 35).OrderBy(o => o.orderID).ToList();
            Assert.Equal(new[] { 1011, 1012, 1013, 1014, 1015 }, orders.Select(o => o.orderID));
            Assert.Equal(new[] { 8.00m, 8.40m, 9.00m, 7.50m, 7.90m }, orders.Select(o => o.price));
            // The first three orders are bids, the last two are not.
            Assert.Equal(new[] { true, true, true, false, false }, orders.Select(o => o.bid));
            Assert.All(orders, o => Assert.Equal(Forge, o.regionID));
            Assert.True(Prices.OrdersCached(35, Forge));
            // The cache flag is per type and region; loading type 35 does not mark type 34.
            Assert.False(Prices.OrdersCached(34, Forge));

            // History loads in the background, so the test waits for its change event before
            // reading rows.
            Prices.LoadPriceHistory(34, Forge);
            WaitForChange(34, Forge);
            var days = Prices.PDataSet.PriceHistory.Where(h => h.typeID == 34 && h.regionID == Forge).OrderBy(h => h.date).ToList();
            Assert.Equal(new[] { 4.35m, 4.25m, 4.20m }, days.Select(d => d.average));
            Assert.Equal(new[] { 4.40m, 4.25m, 4.30m }, days.Select(d => d.maximum));
            Assert.Equal(new[] { 400000m, 200000m, 400000m }, days.Select(d => d.movement));
            Assert.Equal(new[] { 2, 1, 3 }, days.Select(d => d.orders));
        }

        [Fact]
        public void OrderAndHistoryTimesStayUtcWestOfUtc()
        {
            // The original TZ is kept so the finally block can restore it; setting null removes
            // the variable again.
            string tz = Environment.GetEnvironmentVariable("TZ");
            Environment.SetEnvironmentVariable("TZ", "America/New_York");
            // TimeZoneInfo caches the local zone, so it must be cleared for the new TZ to take
            // effect, and cleared again after restoring it.
            TimeZoneInfo.ClearCachedData();
            try
            {
                SetSources(PricingSourceType.EveMetrics);
                Prices.GetMarketOrders(35, Forge, false);
                // The issue time is expected unchanged, so a conversion to local time would shift
                // it and fail here.
                Assert.Equal(new DateTime(2009, 6, 1, 12, 0, 0), Prices.PDataSet.Orders.FindByorderID(1011).issued);
                Prices.LoadPriceHistory(34, Forge);
                WaitForChange(34, Forge);
                Assert.Equal(new[] { new DateTime(2009, 6, 1), new DateTime(2009, 6, 2), new DateTime(2009, 6, 3) },
                    Prices.PDataSet.PriceHistory.Where(h => h.typeID == 34).Select(h => h.date).OrderBy(d => d));
            }
            finally
            {
                Environment.SetEnvironmentVariable("TZ", tz);
                TimeZoneInfo.ClearCachedData();
            }
        }

        [Theory]
        [InlineData(PricingSourceType.EveCentral)]
        [InlineData(PricingSourceType.EveMetrics)]
        public void OrdersLoadSkipsAnOrderItCannotRead(PricingSourceType source)
        {
            // Run once for each web source so both parsers are checked.
            SetSources(source);
            // The second order of type 37 has an ID past the range of an int.
            Prices.GetMarketOrders(37, Forge, false);
            Assert.Equal(new[] { 1071 }, Prices.PDataSet.Orders.Where(o => o.typeID == 37).Select(o => o.orderID));
            // The cache time row is still written, so the failed order does not make the whole
            // load count as failed.
            Assert.NotNull(Prices.PDataSet.OrdersCacheTime.FindBytypeIDregionIDDataSourceID(37, Forge, (int)source));
        }

        [Fact]
        public void OrdersAnswerThatIsNotXmlIsReported()
        {
            SetSources(PricingSourceType.EveMetrics);
            // An address that answers with a picture.
            TestStub.SetSetting(typeof(Prices), "EveMetricsUrl", TestStub.Url + "images/");
            try
            {
                Prices.GetMarketOrders(35, Forge, false);
            }
            finally
            {
                // Restores the address TestStub.Start set, in finally so later tests fetch real
                // orders even if this call throws.
                TestStub.SetSetting(typeof(Prices), "EveMetricsUrl", TestStub.Url + "market/");
            }
            // A failed parse must leave no cache entry, so a later call fetches again.
            Assert.False(Prices.OrdersCached(35, Forge));
            Assert.Contains(TestLog.Logged(), n => n.SenderName == "Eve-Metrics" && n.Message.Contains("type=35 LoadXml"));
        }

        [Fact]
        public void SourceSettingsDecidePriceOrderAndDefaults()
        {
            TestPrices.Put(PricingSourceType.EveCentral, Forge, 34, PricingType.BuyMean, 5m);
            TestPrices.Put(PricingSourceType.EveMetrics, Forge, 34, PricingType.BuyMean, 6m);
            TestPrices.Put(PricingSourceType.EveMetrics, Forge, 34, PricingType.BuyLow, 4m);
            // Both sources hold BuyMean; Eve-Central comes first, so 5 wins.
            Assert.Equal(5m, Prices.GetItemPrice(34, PricingDefault.ItemBuy));

            List<Prices.priceSourceStruct> list = Prices.GetPriceSources();
            list.Reverse();
            Prices.SetPriceSources(list);
            Assert.Equal(new[] { "Eve-CSV (off)", "Eve-Metrics", "Eve-Central" }, Sources());
            // After the reverse Eve-Metrics has priority, so the same default now gives 6.
            Assert.Equal(6m, Prices.GetItemPrice(34, PricingDefault.ItemBuy));

            Prices.SetPriceDefaultValues("BuyLow", "SellHigh", "BuyMean");
            // Changing the global DefaultBuy to BuyLow makes the same call read Eve-Metrics'
            // BuyLow of 4.
            Assert.Equal(4m, Prices.GetItemPrice(34, PricingDefault.ItemBuy));

            Prices.SetPriceDefaultRegions(new List<int> { Domain });
            // Saving after changing the regions must not alter what GetPriceDefaultRegions
            // answers.
            Prices.WritePrices();
            Assert.Equal(new[] { Domain }, Prices.GetPriceDefaultRegions());
        }

        [Fact]
        public void CsvSourcePricesFromExportFilesAndTurnsOffWithoutItsFolder()
        {
            // A unique folder name keeps runs from reading each other's export files.
            string folder = Path.Combine(Path.GetTempPath(), "marketlogs-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            File.WriteAllLines(Path.Combine(folder, "The Forge-Tritanium-2009.06.02 120000.txt"), new[] {
                "price,volRemaining,typeID,range,orderID,volEntered,minVolume,bid,issueDate,duration,stationID,regionID,solarSystemID,jumps,",
                "5.00,100.0,34,-1,2001,100,1,False,2009-06-02 12:00:00.000,90,60003760,10000002,30000142,0,",
                "6.00,300.0,34,-1,2002,300,1,False,2009-06-02 12:00:00.000,90,60003760,10000002,30000142,0,",
                "4.00,200.0,34,32767,2003,250,1,True,2009-06-01 12:00:00.000,30,60003760,10000002,30000142,0," });
            try
            {
                // The folder is a saved setting: it is put in the file, as setSettings and SetPriceSources do.
                SetSources();
                PricesDataSet.PriceDataSourceRow csv = Prices.PDataSet.PriceDataSource.FindBydataSourceID((short)PricingSourceType.CSV);
                csv.path = folder;
                csv.enabled = true;
                // AcceptChanges marks the edit as saved so Close writes it; the CSV source reads
                // its folder when Prices starts again.
                csv.AcceptChanges();
                Prices.Close();
                TestPrices.Start();

                // Before its files are read Prices.GetItemPrice answers 0, not the -1 a source
                // gives directly.
                Assert.Equal(0m, Prices.GetItemPrice(34, Forge, PricingType.BuyMean));
                WaitForChange(34, Forge);
                // 5.75 is the volume-weighted mean of the two sell orders: (5×100 + 6×300) / 400 =
                // 2300 / 400; an unweighted mean would be 5.50.
                Assert.Equal(5.75m, Prices.GetItemPrice(34, Forge, PricingType.BuyMean));
                // 300 of the 400 units sell at 6.00, so the weighted median is 6.00.
                Assert.Equal(6.00m, Prices.GetItemPrice(34, Forge, PricingType.BuyMedian));
                // The one bid in the file, at 4.00, is the only source of Sell prices.
                Assert.Equal(4.00m, Prices.GetItemPrice(34, Forge, PricingType.SellHigh));
                Prices.GetMarketOrders(34, Forge, false);
                // Filtering on DataSourceID 2 picks the CSV source's orders apart from any fetched
                // from the web sources.
                Assert.Equal(new[] { 2001, 2002, 2003 }, Prices.PDataSet.Orders.Where(o => o.DataSourceID == 2).Select(o => o.orderID).OrderBy(i => i));
                Assert.True(Prices.OrdersCached(34, Forge));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
            // Restarting after the folder is gone makes the CSV source disable itself, and the
            // saved row shows it off as well.
            Prices.Close();
            TestPrices.Start();
            Assert.Equal("Eve-CSV (off)", Sources().Single(s => s.StartsWith("Eve-CSV")));
            Assert.False(Prices.PDataSet.PriceDataSource.FindBydataSourceID((short)PricingSourceType.CSV).enabled);
        }
    }
}
