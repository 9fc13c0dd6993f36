using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using Core;
using Pricing;
using Xunit;

// The parts keep static state (the database, the log, the profile), so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public static class TestLog
    {
        /// <summary>
        /// What the log has kept, read under the lock it is written under.
        /// </summary>
        public static NotificationLog.NotificationEventArgs[] Logged()
        {
            lock (NotificationLog.Notifications)
                return NotificationLog.Notifications.ToArray();
        }
    }

    /// <summary>
    /// Loads the game database once, as the program's start does, and waits for it.
    /// </summary>
    public static class TestDatabase
    {
        private static bool m_loaded;

        public static void EnsureLoaded()
        {
            lock (typeof(TestDatabase))
            {
                if (m_loaded) return;
                CoreClass.Initialize();
                DateTime until = DateTime.Now.AddSeconds(30);
                while (Loads() == 0)
                {
                    Assert.True(DateTime.Now < until, "the database did not finish loading");
                    Thread.Sleep(50);
                }
                m_loaded = true;
            }
        }

        /// <summary>
        /// How many loads of the database have finished, the program's own starts included.
        /// </summary>
        public static int Loads()
        {
            return TestLog.Logged().Count(n => n.Message.Contains("Database Finished Loading"));
        }
    }

    /// <summary>
    /// Prices started as the program starts them, with the stand-in serving their sources, and
    /// prices put in their table as a source stores them.
    /// </summary>
    public static class TestPrices
    {
        /// <summary>
        /// Where Prices.Close saves the price tables and Prices.Initialize reads them back.
        /// </summary>
        public static string PricesFile
        {
            get { return Path.Combine(CoreClass.Pathing.getResourcePath(), "Prices.xml"); }
        }

        /// <summary>
        /// Prices.Initialize, then waits until its file has been read.
        /// </summary>
        public static void Start()
        {
            Func<int> loads = () => TestLog.Logged().Count(n => n.Message == "Prices DB Finished Loading");
            int before = loads();
            TestStub.Start();
            Prices.Initialize();
            DateTime until = DateTime.Now.AddSeconds(20);
            while (loads() <= before)
            {
                Assert.True(DateTime.Now < until, "the prices did not load");
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// A price in the table, as a source stores it (under the table's lock; the columns are
        /// named as the pricing types).
        /// </summary>
        public static void Put(PricingSourceType source, int regionID, int typeID, PricingType type, decimal price, int daysOld = 0)
        {
            PricesDataSet.PricesTableDataTable table = Prices.PDataSet.PricesTable;
            lock (table)
            {
                PricesDataSet.PricesTableRow row = table.FindByDataSourceIDRegionIDTypeID((int)source, regionID, typeID);
                if (row == null)
                {
                    row = table.NewPricesTableRow();
                    row.DataSourceID = (int)source;
                    row.RegionID = regionID;
                    row.TypeID = typeID;
                    table.AddPricesTableRow(row);
                }
                row[Prices.GetPricingTypeString(type)] = price;
                row.LastUpdated = DateTime.UtcNow.AddDays(-daysOld);
                table.AcceptChanges();
            }
        }
    }

    /// <summary>
    /// The stand-in server, started once inside the test run, before any test that can fetch;
    /// it points every address setting at itself.
    /// </summary>
    public static class TestStub
    {
        private static string m_url;

        /// <summary>
        /// Base address of the stand-in, ending in '/'.
        /// </summary>
        public static string Url
        {
            get
            {
                Start();
                return m_url;
            }
        }

        /// <summary>
        /// Starts the stand-in, the first time only, and points the address settings of the API,
        /// the price sources and the item pictures at it.
        /// </summary>
        public static void Start()
        {
            lock (typeof(TestStub))
            {
                if (m_url != null) return;
                // The stand-in answers on the thread pool that the updates wait on.
                ThreadPool.SetMinThreads(32, 32);
                int port = 18765;
                while (true)
                {
                    try { StubServer.Server.Start(port); break; }
                    catch (Exception) { port++; }
                }
                m_url = "http://127.0.0.1:" + port + "/";
                SetSetting(typeof(global::EveAPI.APICalls), "APIBaseURL", m_url + "api/");
                SetSetting(typeof(Prices), "EveMetricsUrl", m_url + "market/");
                SetSetting(typeof(Prices), "EveCentralUrl", m_url + "market/api/");
                SetSetting(typeof(global::EveMeep3.MainForm), "ItemPictureUrl", m_url + "images/");
                // Mono waits at exit for requests still under way, which the stand-in must then
                // still answer.
                AppDomain.CurrentDomain.ProcessExit += (s, e) => WaitForIdleThreadPool();
            }
        }

        /// <summary>
        /// Waits, at most a minute, until no update, price load or answer of the stand-in runs.
        /// </summary>
        public static void WaitForIdleThreadPool()
        {
            DateTime until = DateTime.Now.AddSeconds(60);
            do
                Thread.Sleep(100);
            while (!ThreadPoolIdle() && DateTime.Now < until);
        }

        /// <summary>
        /// True when no pool thread is at work: no update and no answer of the stand-in is running.
        /// </summary>
        public static bool ThreadPoolIdle()
        {
            int max, available, io;
            ThreadPool.GetMaxThreads(out max, out io);
            ThreadPool.GetAvailableThreads(out available, out io);
            return available == max;
        }

        /// <summary>
        /// Sets a setting of the part that holds type t, as its config file would.
        /// </summary>
        public static void SetSetting(Type t, string name, object value)
        {
            Type settings = t.Assembly.GetTypes().First(x => x.Name == "Settings" && typeof(ApplicationSettingsBase).IsAssignableFrom(x));
            var instance = (ApplicationSettingsBase)settings.GetProperty("Default").GetValue(null);
            instance[name] = value;
        }
    }
}
