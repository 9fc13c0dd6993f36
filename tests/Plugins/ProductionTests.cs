/*
 * Runs the production plug-in in a window, with a stub host and fixed prices, and checks its job.
 * That covers the blueprints added through the combo box or Produce, their materials after waste
 * at each blueprint's ME and run count, each material's buy or sell price, and the totals line.
 * The constructor writes fresh buy and sell prices for every type used, in every pricing source,
 * before it initialises the plugin and shows its page. Helpers find controls by name and read list
 * views as subitems joined by spaces. Dispose empties the job before the window goes.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Core;
using EveAPI.API;
using PluginInterface;
using Pricing;
using Production_Calculator;
using Xunit;

namespace Tests.Plugins
{
    /// <summary>
    /// The production plug-in as the program joins it: created, given its host, initialised, its
    /// page shown in a window; prices come from the price table, never from a market service.
    /// </summary>
    public class ProductionTests : IDisposable
    {
        /// <summary>
        /// Stub host with no profile that records the page it is asked to show.
        /// </summary>
        class Host : IPluginHost
        {
            public UserControl Shown;
            public global::EveAPI.Profile Profile { get { return null; } }
            public void SwitchPage(Type p) { }
            public void SwitchPage(UserControl uc) { Shown = uc; }
        }

        readonly Host host = new Host();
        readonly Plugin plugin = new Plugin();
        readonly Form window = new Form();
        readonly UserControl page;

        public ProductionTests()
        {
            TestDatabase.EnsureLoaded();
            // Starts the price tables only when none are loaded, so a table already started is
            // reused.
            if (Prices.PDataSet == null || Prices.PDataSet.ItemTypeDefaults.Rows.Count == 0)
                TestPrices.Start();
            // Buy (BuyMean) and sell (SellHigh) prices in every source, fresh, so nothing is fetched.
            foreach (var p in new[] { new[] { 34, 2 }, new[] { 35, 5 }, new[] { 36, 20 }, new[] { 37, 50 }, new[] { 38, 100 },
                new[] { 39, 1000 }, new[] { 40, 2000 }, new[] { 11478, 1000 }, new[] { 587, 300000 }, new[] { 11371, 10000000 }, new[] { 2046, 20000 } })
                foreach (PricingSourceType source in Enum.GetValues(typeof(PricingSourceType)))
                {
                    TestPrices.Put(source, Prices.DefaultRegionID, p[0], PricingType.BuyMean, p[1]);
                    // Sell is three times buy, which the selector test sees as 2,000 against 6,000
                    // for Megacyte.
                    TestPrices.Put(source, Prices.DefaultRegionID, p[0], PricingType.SellHigh, 3 * p[1]);
                }

            plugin.Host = host;
            plugin.Initialize();
            page = plugin.MainPage;
            window.Controls.Add(page);
            window.Show();
        }

        /// <summary>
        /// Empties the job first, so that its blueprints and materials stop following price changes.
        /// </summary>
        public void Dispose()
        {
            ListView blueprints = Find<ListView>("blueprintListView");
            while (blueprints.Items.Count > 0)
            {
                // Removing the selected first item each time shrinks the list, which ends the
                // loop.
                blueprints.Items[0].Selected = true;
                Find<Button>("removeButton").PerformClick();
            }
            window.Dispose();
        }

        T Find<T>(string name) where T : Control
        {
            // Searches the page's whole control tree and throws if no control has the name.
            return (T)page.Controls.Find(name, true)[0];
        }

        string[] Rows(string listView)
        {
            return Find<ListView>(listView).Items.Cast<ListViewItem>().Select(Line).ToArray();
        }

        static string Line(ListViewItem item)
        {
            return string.Join(" ", item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
        }

        /// <summary>
        /// Adds a blueprint the way a user would: pick it in the combo box, then press Add.
        /// </summary>
        void Choose(string blueprint)
        {
            Find<ComboBox>("blueprintComboBox").SelectedItem = blueprint;
            Find<Button>("addButton").PerformClick();
        }

        [Fact]
        public void ChosenBlueprintListsMaterialsWithWastePricesAndTotals()
        {
            Choose("Rifter Blueprint");
            // Blueprint lines read name, runs, ME and PE; material lines read name, amount, unit
            // price and total.
            Assert.Equal(new[] { "Rifter Blueprint 1 0 0" }, Rows("blueprintListView"));
            // At ME 0 waste is 10 %, so Tritanium needs 22000 × 1.1 = 24,200, at 2.00 each =
            // 48,400.00.
            Assert.Equal(new[] { "Isogen 550 50.00 27,500.00", "Mexallon 2,420 20.00 48,400.00", "Nocxium 7 100.00 700.00", "Pyerite 6,600 5.00 33,000.00",
                "R.A.M.- Starship Tech 1 1,000.00 1,000.00", "Tritanium 24,200 2.00 48,400.00", "Zydrine 2 1,000.00 2,000.00" },
                Rows("materialsListView"));

            Find<NumericUpDown>("meUpDown").Value = 5;
            Find<NumericUpDown>("runsUpDown").Value = 10;
            Assert.Equal(new[] { "Rifter Blueprint 10 5 0" }, Rows("blueprintListView"));
            // Waste is rounded per run and then multiplied by the runs: ME 5 gives 10/6 %, so
            // 22000 × 1.01667 = 22,366.67 rounds to 22,367, and × 10 = 223,670.
            Assert.Equal(new[] { "Isogen 5,080 50.00 254,000.00", "Mexallon 22,370 20.00 447,400.00", "Nocxium 60 100.00 6,000.00", "Pyerite 61,000 5.00 305,000.00",
                "R.A.M.- Starship Tech 10 1,000.00 10,000.00", "Tritanium 223,670 2.00 447,340.00", "Zydrine 20 1,000.00 20,000.00" },
                Rows("materialsListView"));
            // Product value is 10 runs × the Rifter buy price of 300,000, and profit per run is
            // (3,000,000 − 1,489,740) / 10 = 151,026.
            Assert.Equal("Materials: 1,489,740.00   Blueprints: 0.00   Product value: 3,000,000.00   Profit per run: 151,026.00   Profit per unit: 151,026.00",
                Find<Label>("totalsLabel").Text);
        }

        [Fact]
        public void ProduceLoadsTheBlueprintOfATypeAnOwnedBlueprintOrAnAsset()
        {
            EntityDataset ds = new EntityDataset();
            plugin.Produce(2046);
            Assert.Equal(new[] { "Damage Control I Blueprint 1 0 0" }, Rows("blueprintListView"));
            Assert.Same(page, host.Shown);
            // 5 % waste at ME 1 on 50 Mexallon and 10 Isogen: halves round up, as in Efficiency.
            Find<NumericUpDown>("meUpDown").Value = 1;
            Assert.Equal(new[] { "Isogen 11", "Mexallon 53" }, Rows("materialsListView").Where(r => r.StartsWith("Isogen") || r.StartsWith("Mexallon")).Select(r => string.Join(" ", r.Split(' ').Take(2))));

            EntityDataset.BlueprintsRow bp = ds.Blueprints.NewBlueprintsRow();
            // A runs value of -1 still shows as 1 run.
            bp.typeID = 691; bp.ME = 5; bp.PE = 2; bp.runs = -1;
            plugin.Produce(bp);
            Assert.Equal(new[] { "Rifter Blueprint 1 5 2" }, Rows("blueprintListView"));
            // ME 5 and PE 2 carry over from the row, so Tritanium needs 22,367 at 2.00.
            Assert.Contains("Tritanium 22,367 2.00 44,734.00", Rows("materialsListView"));

            EntityDataset.AssetsRow asset = ds.Assets.NewAssetsRow();
            asset.itemID = 1; asset.typeID = 2046;
            // An asset of type 2046 loads the same blueprint at ME 0 and PE 0.
            plugin.Produce(asset);
            Assert.Equal(new[] { "Damage Control I Blueprint 1 0 0" }, Rows("blueprintListView"));
        }

        [Fact]
        public void RecycledComponentSuppliesItsMaterialsAndATypeWithoutBlueprintIsReported()
        {
            // The build price set here becomes the Blueprints total.
            Prices.SetBuildPrice(11372, 88000);
            plugin.Produce(11372);
            // A whole Rifter counts as a material at its buy price.
            Assert.Equal(new[] { "Megacyte 55 2,000.00 110,000.00", "R.A.M.- Starship Tech 2 1,000.00 2,000.00", "Rifter 1 300,000.00 300,000.00" },
                Rows("materialsListView"));
            // Product value 10,000,000 is the buy price of 11371, and profit is 10,000,000 −
            // 412,000 − 88,000 = 9,500,000.
            Assert.Equal("Materials: 412,000.00   Blueprints: 88,000.00   Product value: 10,000,000.00   Profit per run: 9,500,000.00   Profit per unit: 9,500,000.00",
                Find<Label>("totalsLabel").Text);

            // For a type with no blueprint only the status label changes; the Wolf job loaded
            // before stays.
            plugin.Produce(34);
            Assert.Equal("No blueprint makes Tritanium.", Find<Label>("statusLabel").Text);
            Assert.Equal(new[] { "Wolf Blueprint 1 0 0" }, Rows("blueprintListView"));
        }

        [Fact]
        public void RequiredTypeThatIsAlsoABaseMaterialNeedsBothAmounts()
        {
            var requirements = CoreClass.EveDataset.ramTypeRequirements;
            // An extra requirement row for type 2047 naming Tritanium, 34, with 100; the finally
            // block removes it because the dataset is shared.
            var extra = requirements.Rows.Add(2047, 1, 34, 100, 1, 0);
            try
            {
                plugin.Produce(2046);
                // 770 = (600 + 100) × 1.1, so the requirement joins the base amount before waste.
                Assert.Contains("Tritanium 770 2.00 1,540.00", Rows("materialsListView"));
            }
            finally
            {
                requirements.Rows.Remove(extra);
            }
        }

        [Fact]
        public void ComponentBlueprintsAddUpAndRemovingOneTakesItsMaterialsAway()
        {
            Choose("Rifter Blueprint");
            Choose("Damage Control I Blueprint");
            // The ME control acts on the last added blueprint, Damage Control I.
            Find<NumericUpDown>("meUpDown").Value = -1;
            Assert.Equal(new[] { "Rifter Blueprint 1 0 0", "Damage Control I Blueprint 1 -1 0" }, Rows("blueprintListView"));
            // 24,200 from the Rifter plus 600 × 1.2 = 720 at ME -1, which carries 20 % waste.
            Assert.Contains("Tritanium 24,920 2.00 49,840.00", Rows("materialsListView"));

            // Removes the selected blueprint, which is the last one added, along with its 720
            // Tritanium.
            Find<Button>("removeButton").PerformClick();
            Assert.Equal(new[] { "Rifter Blueprint 1 0 0" }, Rows("blueprintListView"));
            Assert.Contains("Tritanium 24,200 2.00 48,400.00", Rows("materialsListView"));
        }

        [Fact]
        public void PriceSelectorStartsOnBuyAndItsChoiceOutlastsPriceUpdates()
        {
            plugin.Produce(11372);
            // Selecting a material line shows the price selector for that line.
            Find<ListView>("materialsListView").Items[0].Selected = true;
            ComboBox selector = (ComboBox)Find<Panel>("priceSelectorPanel").Controls[0];
            // The selector's items begin with a space.
            Assert.Equal(" DefaultBuy", selector.SelectedItem);

            selector.SelectedItem = " DefaultSell";
            // Megacyte at the sell price: 55 × 6,000 = 330,000.
            Assert.Equal("Megacyte 55 6,000.00 330,000.00", Rows("materialsListView")[0]);
            // A price change for Megacyte, type 40, updates the line but keeps the sell choice.
            Prices.RaisePriceChangedEvent(40, Prices.DefaultRegionID);
            Assert.Equal("Megacyte 55 6,000.00 330,000.00", Rows("materialsListView")[0]);
        }

        [Fact]
        public void MaterialDroppedFromTheJobNoLongerFollowsPrices()
        {
            plugin.Produce(2046);
            // Keeps the Tritanium line of the first job; loading 11372 replaces the job and leaves
            // that line out.
            ListViewItem dropped = Find<ListView>("materialsListView").Items.Cast<ListViewItem>().First(i => i.Text == "Tritanium");
            plugin.Produce(11372);
            foreach (PricingSourceType source in Enum.GetValues(typeof(PricingSourceType)))
                TestPrices.Put(source, Prices.DefaultRegionID, 34, PricingType.BuyMean, 4);
            Prices.RaisePriceChangedEvent(34, Prices.DefaultRegionID);
            // The dropped line keeps its old 2.00 and 660 × 2 = 1,320 after Tritanium goes to 4.
            Assert.Equal("Tritanium 660 2.00 1,320.00", Line(dropped));
        }
    }
}
