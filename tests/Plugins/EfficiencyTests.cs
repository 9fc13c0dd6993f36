/*
 * Drives the efficiency calculator plug-in through its Produce overloads: a blueprint type, an
 * owned blueprint row, an asset row, and a type that has no blueprint. It reads back the label
 * text and the formatted rows of the ME and PE grids. Each test builds a fresh plugin on the
 * shared test database, and a small host records the page the plugin switches to and lends it a
 * profile. Expected rows are worked amounts of the waste and time formulas.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Efficiency_Calculator;
using global::EveAPI.API;
using PluginInterface;
using Xunit;

namespace Tests.Plugins
{
    public class EfficiencyTests
    {
        /// <summary>
        /// Minimal host that keeps the last page passed to SwitchPage and holds a settable profile,
        /// which the asset test fills in before its last Produce.
        /// </summary>
        private class Host : IPluginHost
        {
            public UserControl Page;
            public global::EveAPI.Profile Profile { get; set; }
            public void SwitchPage(Type p) { }
            public void SwitchPage(UserControl uc) { Page = uc; }
        }

        /// <summary>
        /// The host is assigned before Initialize, and tests cast plugin.Host back to Host to read
        /// or set its fields.
        /// </summary>
        private static Plugin NewPlugin()
        {
            TestDatabase.EnsureLoaded();
            var plugin = new Plugin();
            plugin.Host = new Host();
            plugin.Initialize();
            return plugin;
        }

        private static T Find<T>(Plugin plugin, string name) where T : Control
        {
            // Searches the page's whole control tree and throws if no control has the name, since
            // index 0 of an empty array is out of range.
            return (T)plugin.MainPage.Controls.Find(name, true)[0];
        }

        private static string[] Rows(Plugin plugin, string grid)
        {
            // Each row becomes its cells' formatted values joined by spaces, so a row reads like
            // "1 5 630 158 53 11 00:14:00".
            return Find<DataGridView>(plugin, grid).Rows.Cast<DataGridViewRow>()
                .Select(r => string.Join(" ", r.Cells.Cast<DataGridViewCell>().Select(c => c.FormattedValue))).ToArray();
        }

        [Fact]
        public void ABlueprintFromLevelZeroShowsWasteAmountsAndTimesPerLevel()
        {
            var plugin = NewPlugin();
            plugin.Produce((short)2047);

            Assert.Equal("Damage Control I Blueprint: ME 0, PE 0", Find<Label>(plugin, "blueprintLabel").Text);
            Assert.Equal(new[] { "ME", "Waste %", "Tritanium", "Pyerite", "Mexallon", "Isogen", "Research time" },
                Find<DataGridView>(plugin, "meGrid").Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
            var me = Rows(plugin, "meGrid");
            // One row for each level from ME 0 to ME 10.
            Assert.Equal(11, me.Length);
            // Waste 10 / (1 + ME) %, amounts rounded half up, 840 s of research per level.
            Assert.Equal("0 10 660 165 55 11 00:00:00", me[0]);
            // At ME 1 waste is 5 %, so 150 × 1.05 = 157.5 shows as 158 and 10 × 1.05 = 10.5 as 11:
            // halves round up.
            Assert.Equal("1 5 630 158 53 11 00:14:00", me[1]);
            // At ME 2 waste is 3.33 %, so 50 × 1.0333 = 51.67 gives 52 and 10.33 gives 10;
            // research takes 2 × 840 s.
            Assert.Equal("2 3.33 620 155 52 10 00:28:00", me[2]);
            // At ME 10 waste is 10 / 11 = 0.91 %, so 600 gives 605.45 and then 605; research takes
            // 10 × 840 s = 8400 s = 02:20:00.
            Assert.Equal("10 0.91 605 151 50 10 02:20:00", me[10]);
            // 600 s less 120 s * PE / (1 + PE); 840 s of research per level.
            var pe = Rows(plugin, "peGrid");
            // PE 1 gives 600 − 120 × 1/2 = 540 s = 00:09:00, and PE 2 gives 600 − 80 = 520 s =
            // 00:08:40.
            Assert.Equal(new[] { "0 00:10:00 00:00:00", "1 00:09:00 00:14:00", "2 00:08:40 00:28:00" }, pe.Take(3));
            // Produce also puts the page on screen through the host's SwitchPage.
            Assert.Same(plugin.MainPage, ((Host)plugin.Host).Page);
        }

        [Fact]
        public void AnOwnedBlueprintStartsAtItsLevelsAndAnAssetFindsItsBlueprint()
        {
            var plugin = NewPlugin();
            var bprow = new EntityDataset().Blueprints.NewBlueprintsRow();
            bprow.typeID = 691;
            bprow.ME = 3;
            bprow.PE = 1;
            // An owned row starts both grids at its own levels, ME 3 and PE 1, instead of 0.
            plugin.Produce(bprow);

            Assert.Equal("Rifter Blueprint: ME 3, PE 1", Find<Label>(plugin, "blueprintLabel").Text);
            // Tritanium 22000: 2.5 % waste at ME 3, 2 % at ME 4 after 4200 s.
            Assert.Equal(new[] { "3 2.5 22550", "4 2 22440" }, Rows(plugin, "meGrid").Take(2).Select(r => string.Join(" ", r.Split(' ').Take(3))));
            // One ME level of research from ME 3 takes 4200 s.
            Assert.EndsWith("01:10:00", Rows(plugin, "meGrid")[1]);
            // The times fit a 6000 s base: PE 1 gives 6000 − 1200 × 1/2 = 5400 s, and PE 2 gives
            // 6000 − 1200 × 2/3 = 5200 s = 01:26:40, after one 4200 s step.
            Assert.Equal(new[] { "1 01:30:00 00:00:00", "2 01:26:40 01:10:00" }, Rows(plugin, "peGrid").Take(2));

            var asset = new EntityDataset().Assets.NewAssetsRow();
            asset.itemID = 1;
            asset.typeID = 587;
            // With no profile on the host, type 587 leads to the Rifter blueprint at ME 0 and PE
            // 0, which needs 22000 × 1.1 = 24200 Tritanium.
            plugin.Produce(asset);
            Assert.Equal("Rifter Blueprint: ME 0, PE 0", Find<Label>(plugin, "blueprintLabel").Text);
            Assert.StartsWith("0 10 24200 ", Rows(plugin, "meGrid")[0]);

            // An asset that is a blueprint of the profile starts at its own levels.
            var profile = Tests.EveAPI.Api.OpenSample();
            // A blueprint row of one character of the sample profile, matched to the asset by its
            // itemID.
            var owned = profile.GetEntity(Tests.EveAPI.Api.Alia).API.Blueprints;
            owned.AddBlueprintsRow(owned.NewBlueprintsRow());
            owned[0].itemID = 700000030;
            owned[0].typeID = 691;
            owned[0].ME = 5;
            owned[0].PE = 2;
            ((Host)plugin.Host).Profile = profile;
            asset.itemID = 700000030;
            asset.typeID = 691;
            // Once the host hands over this profile, the asset with itemID 700000030 takes ME 5
            // and PE 2 from the owned row.
            plugin.Produce(asset);
            Assert.Equal("Rifter Blueprint: ME 5, PE 2", Find<Label>(plugin, "blueprintLabel").Text);
        }

        [Fact]
        public void NegativeLevelsMultiplyWasteAndLengthenProduction()
        {
            var plugin = NewPlugin();
            var bprow = new EntityDataset().Blueprints.NewBlueprintsRow();
            bprow.typeID = 11372;
            bprow.ME = -2;
            bprow.PE = -1;
            plugin.Produce(bprow);

            // Waste 10 * (1 - ME) %: Tritanium 22000 at 30 %, 20 %, then 10 % at ME 0.
            Assert.Equal(new[] { "-2 30 28600", "-1 20 26400", "0 10 24200" },
                Rows(plugin, "meGrid").Take(3).Select(r => string.Join(" ", r.Split(' ').Take(3))));
            // 36000 s less 7200 s * (PE - 1) below zero: 50400 s at PE -1, then 36000 s and 32400 s.
            Assert.Equal(new[] { "14:00:00", "10:00:00", "09:00:00" },
                Rows(plugin, "peGrid").Take(3).Select(r => r.Split(' ')[1]));
        }

        [Fact]
        public void ATypeWithoutBlueprintSaysSoAndClearsTheTables()
        {
            var plugin = NewPlugin();
            plugin.Produce((short)2047);
            // A valid type fills both grids first, so this call shows that they get emptied.
            plugin.Produce((short)44);

            Assert.Equal("No blueprint for Enriched Uranium", Find<Label>(plugin, "blueprintLabel").Text);
            Assert.Empty(Rows(plugin, "meGrid"));
            Assert.Empty(Rows(plugin, "peGrid"));
        }
    }
}
