/*
 * Runs the invention plug-in on the program's own host. Its statistics, read from Inventions.xml
 * on start and written on dispose, count invention jobs per installer. Its page lists attempts,
 * successes and chance, with the datacore price of an attempt and of a blueprint. Start
 * initialises the plugin and waits for the asynchronous read, and the helpers that add or read
 * counts lock that dataset. Tests cover jobs from a switched profile, saving and reloading, an
 * unreadable file, stale datacore prices, and handing on a blueprint price. Teardown waits for
 * pending price work and removes the file and any build price left behind.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Core;
using EveAPI;
using EveMeep3;
using Invention;
using Pricing;
using Tests.EveAPI;
using Xunit;
using Stats = Invention.Invention;

namespace Tests.Plugins
{
    /// <summary>
    /// The invention plug-in as the program joins it (created, given the program's host,
    /// initialised); each test starts without Inventions.xml and leaves none behind.
    /// </summary>
    public class InventionTests : IDisposable
    {
        /// <summary>
        /// The file the plugin reads on start and writes on dispose, in the core resource folder.
        /// </summary>
        static string InventionsFile { get { return Path.Combine(CoreClass.Pathing.getResourcePath(), "Inventions.xml"); } }

        /// <summary>
        /// Set by each test; Dispose only disposes it when a test has created one.
        /// </summary>
        InventionPlugin plugin;
        /// <summary>
        /// Holds the page once ShowPage adds it; disposing the window disposes the page with it.
        /// </summary>
        readonly Form window = new Form();

        public InventionTests()
        {
            TestDatabase.EnsureLoaded();
            File.Delete(InventionsFile);
        }

        public void Dispose()
        {
            // The prices that the page sent for come in before the next test.
            TestStub.WaitForIdleThreadPool();
            window.Dispose();
            if (plugin != null) plugin.Dispose();
            File.Delete(InventionsFile);
            // The invented blueprint's build price that the page handed on.
            PricesDataSet.PricesTableRow built = Prices.PDataSet == null ? null : Prices.PDataSet.PricesTable.FindByDataSourceIDRegionIDTypeID(0, 2, 11372);
            // Removes the build price row for type 11372 that the datacore test hands on, when
            // there is one.
            if (built != null) Prices.PDataSet.PricesTable.Rows.Remove(built);
        }

        static InventionPlugin Start()
        {
            // Common.Plugins is the program's own host rather than a stub.
            InventionPlugin p = new InventionPlugin { Host = Common.Plugins };
            p.Initialize();
            // Initialize reads Inventions.xml asynchronously, and waiting on ReadResult completes
            // the statistics before a test reads or adds rows.
            Stats.ReadResult.AsyncWaitHandle.WaitOne();
            return p;
        }

        static string[] Counts()
        {
            // Each row reads "installer type completed successes"; sorting makes the result
            // independent of arrival order.
            lock (Stats.IData)
                return Stats.IData.Invention.Select(r => r.installerID + " " + r.installedItemTypeID + " " + r.completed + " " + r.completedSuccessfully).OrderBy(s => s).ToArray();
        }

        static void AddStats(int installer, int jobs, int successes)
        {
            lock (Stats.IData)
            {
                InventionData.InventionRow row = Stats.IData.Invention.NewInventionRow();
                row.installerID = installer;
                row.installedItemTypeID = 691;
                row.completed = jobs;
                row.completedSuccessfully = successes;
                row.lastUpdate = DateTime.UtcNow;
                Stats.IData.Invention.AddInventionRow(row);
                // AcceptChanges marks the rows as unchanged, like rows that were read from the
                // file.
                Stats.IData.AcceptChanges();
            }
        }

        /// <summary>
        /// The page put on screen as the host's SwitchPage does; its lines, as columns joined by '|'.
        /// </summary>
        string[] ShowPage(int columns)
        {
            // Only the first call adds the page to the window and shows it; later calls just read
            // the list again.
            if (plugin.MainPage.Parent == null)
            {
                window.Controls.Add(plugin.MainPage);
                window.Show();
            }
            // Lines are sorted and cut to the requested number of columns, so tests compare whole
            // sets of lines.
            return plugin.MainPage.Controls.OfType<ListView>().Single().Items.Cast<ListViewItem>()
                .Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Take(columns).Select(s => s.Text)))
                .OrderBy(s => s).ToArray();
        }

        [Fact]
        public void InventionJobsOfTheOpenedProfileGiveAttemptsSuccessesAndChancePerInstaller()
        {
            // The default profile path is kept here and saved back in the finally block, so the
            // switch to the sample profile does not outlast the test.
            var settings = (ApplicationSettingsBase)typeof(Common).Assembly.GetType("EveMeep3.Properties.Settings").GetProperty("Default").GetValue(null);
            object lastProfile = settings["DefaultProfilePath"];
            TestPrices.Start();
            plugin = Start();
            // Only the industry jobs are due when the profile opens.
            Profile profile = Api.OpenSample();
            Api.NothingDue(profile);
            foreach (BaseEntity entity in profile.EntityList)
                entity.Caches[APITypes.IndustryJobs] = DateTime.MinValue;
            try
            {
                Common.SwitchProfile(profile);
                // Jobs arrive in the background; Until polls until there is one count row per
                // character.
                Api.Until(() => Counts().Length == 2, "the invention jobs of both characters");
                Stats.UpdateInvention();
                // Alia has one job with one success; Bren has one job and no success.
                Assert.Equal(new[] { Api.Alia + " 691 1 1", Api.Bren + " 691 1 0" }, Counts());
                // Chance is successes over jobs, shown as a percentage with one decimal: 1/1 and
                // 0/1.
                Assert.Equal(new[] { "Alia Tessaro|Rifter Blueprint|1|1|" + 1.0.ToString("P1"), "Bren Halvik|Rifter Blueprint|1|0|" + 0.0.ToString("P1") }, ShowPage(5));
            }
            finally
            {
                profile.Stop();
                // The folder is deleted only after every entity has written Industry.xml, so no
                // save goes to a removed folder.
                Api.Until(() => profile.EntityList.All(e => File.Exists(Path.Combine(e.FolderPath, "Industry.xml"))), "every update to be saved");
                settings["DefaultProfilePath"] = lastProfile;
                settings.Save();
                Directory.Delete(Path.GetDirectoryName(profile.FilePath), true);
                Api.ResetGlobal();
            }
        }

        [Fact]
        public void StatisticsAreWrittenOnCloseAndReadOnTheNextStart()
        {
            plugin = Start();
            // Installer 1 gets 3 jobs with 1 success; a run row for job 77 is added as well.
            AddStats(1, 3, 1);
            InventionData.InventionRunsRow run = Stats.IData.InventionRuns.NewInventionRunsRow();
            run.installerID = 1;
            run.jobID = 77;
            run.installedDate = DateTime.UtcNow;
            Stats.IData.InventionRuns.AddInventionRunsRow(run);
            // Disposing writes the statistics to the file, and the second Start reads them back,
            // runs included.
            plugin.Dispose();
            plugin = Start();
            Assert.Contains("1 691 3 1", Counts());
            Assert.NotNull(Stats.IData.InventionRuns.FindByinstallerIDjobID(1, 77));
        }

        [Fact]
        public void AFileThatCannotBeReadIsReportedAndNotWrittenOver()
        {
            // XML with unclosed elements, which cannot be parsed.
            File.WriteAllText(InventionsFile, "<InventionData><Invention>");
            plugin = Start();
            // The failed read is reported through the log.
            Api.Until(() => TestLog.Logged().Any(n => n.Message.StartsWith("Error Loading Inventions")), "the failed read to be reported");
            plugin.Dispose();
            // Disposing after a failed read leaves the broken file as it was.
            Assert.Equal("<InventionData><Invention>", File.ReadAllText(InventionsFile));
        }

        [Fact]
        public void StaleDatacorePricesAreReloadedFromTheMarketAndThePageRedrawsWithThem()
        {
            // No saved prices, and the market sources' datacore prices over five minutes old.
            File.Delete(TestPrices.PricesFile);
            TestPrices.Start();
            foreach (int datacore in new[] { 20172, 20424 })
                foreach (PricingSourceType source in new[] { PricingSourceType.EveCentral, PricingSourceType.EveMetrics })
                    TestPrices.Put(source, Prices.DefaultRegionID, datacore, PricingType.BuyMean, 1, daysOld: 1);
            // Started after the prices, whose datacore entries are a day old.
            plugin = Start();
            AddStats(1, 4, 1);
            // The page is first drawn with no datacore price, which sends for them; then, 8 of each
            // at the mean of the stand-in's sell orders: 8 × 61,500 + 8 × 41,500.
            Func<string> line = () => ShowPage(7).Single(l => l.StartsWith("1|"));
            // One success in 4 jobs gives a chance of 25 %, an attempt at 824,000 and a blueprint
            // at 4 × 824,000 = 3,296,000.
            string priced = "1|Rifter Blueprint|4|1|" + 0.25.ToString("P1") + "|" + 824000m.ToString("N2") + "|" + 3296000m.ToString("N2");
            // DoEvents runs pending window messages between polls, so the redraw can happen.
            Api.Until(() => { Application.DoEvents(); return line() == priced; }, "the page to show the reloaded prices");
        }

        [Fact]
        public void DatacoresPriceAnAttemptAndABlueprintWhichIsHandedToTheCalculators()
        {
            TestPrices.Start();
            // Fresh prices in every source: datacore 20172 at 1000 and 20424 at 500.
            foreach (var p in new[] { new[] { 20172, 1000 }, new[] { 20424, 500 } })
                foreach (PricingSourceType source in Enum.GetValues(typeof(PricingSourceType)))
                    TestPrices.Put(source, Prices.DefaultRegionID, p[0], PricingType.BuyMean, p[1]);
            plugin = Start();
            AddStats(1, 4, 1);
            AddStats(2, 2, 0);
            // Puts the page in the window before its combo box and list are used.
            ShowPage(0);
            var page = (UserControl1)plugin.MainPage;
            ComboBox combo = page.Controls.OfType<ComboBox>().Single();
            // The combo box lists "All installers" first, then each installer ID as text.
            Assert.Equal("All installers", combo.Items[0]);

            // 8 of each datacore an attempt; 4 attempts a blueprint at 1 in 4.
            combo.SelectedIndex = combo.Items.IndexOf("1");
            page.ShowStatistics();
            // An attempt costs 8 × 1000 + 8 × 500 = 12,000, and a blueprint at 1 in 4 takes 4
            // attempts, so 48,000.
            Assert.Equal(new[] { "1|Rifter Blueprint|4|1|" + 0.25.ToString("P1") + "|" + 12000m.ToString("N2") + "|" + 48000m.ToString("N2") }, ShowPage(7));
            page.Controls.OfType<ListView>().Single().Items[0].Selected = true;
            // With the line selected, the page's only button hands 48,000 on as the manual build
            // price of 11372.
            page.Controls.OfType<Button>().Single().PerformClick();
            Assert.Equal(48000m, Prices.GetManualBuildPrice(11372));

            combo.SelectedIndex = combo.Items.IndexOf("2");
            page.ShowStatistics();
            // Installer 2 has no success, so there is no blueprint price and the column shows "-".
            Assert.Equal(new[] { "2|Rifter Blueprint|2|0|" + 0.0.ToString("P1") + "|" + 12000m.ToString("N2") + "|-" }, ShowPage(7));
        }
    }
}
