/*
 * Checks the batch reprocessing plug-in. Items enter a batch grid by type through Refine, or by
 * name through the text box and Add button. The materials grid then sums what whole portions yield
 * after the yield and take settings. The plugin runs without a host, and each test makes its own
 * plugin on the shared test database.
 */
using System.Linq;
using System.Windows.Forms;
using BatchReprocessing;
using Xunit;

namespace Tests.Plugins
{
    public class ReprocessingTests
    {
        private static Plugin NewPlugin()
        {
            TestDatabase.EnsureLoaded();
            var plugin = new Plugin();
            plugin.Initialize();
            return plugin;
        }

        private static T Find<T>(Plugin plugin, string name) where T : Control
        {
            return (T)plugin.MainPage.Controls.Find(name, true)[0];
        }

        private static string[] Materials(Plugin plugin)
        {
            // Each material as its name and amount.
            return Find<DataGridView>(plugin, "materialsGrid").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + " " + r.Cells[1].Value).ToArray();
        }

        [Fact]
        public void BatchOfTwoItemsSumsMaterialsAtTheYieldAndLeavesTheRemainder()
        {
            var plugin = NewPlugin();
            plugin.Refine(1230);
            plugin.Refine(2046);
            var batch = Find<DataGridView>(plugin, "batchGrid");
            batch.Rows[0].Cells["quantityColumn"].Value = 1000L;
            batch.Rows[1].Cells["quantityColumn"].Value = 3L;
            // Yield 80 less a take of 5 gives 0.80 × 0.95 = 0.76; Isogen 30 × 0.76 = 22.8 shows as
            // 22, so fractions are dropped.
            Find<NumericUpDown>(plugin, "yieldUpDown").Value = 80;
            Find<NumericUpDown>(plugin, "takeUpDown").Value = 5;

            // Veldspar: 3 portions, 1 left over; 3000 * 0.76 = 2280 Tritanium. Damage Control I: 3 x (600, 150, 50, 10) * 0.76.
            Assert.Equal(new[] { "Tritanium 3648", "Pyerite 342", "Mexallon 114", "Isogen 22" }, Materials(plugin));
            // The leftover column holds the unused Veldspar and nothing for the three modules.
            Assert.Equal(new object[] { 1L, 0L }, batch.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["leftoverColumn"].Value));
        }

        [Fact]
        public void RefineAddsAPortionOfTheItemAndAddsToItWhenAlreadyThere()
        {
            var plugin = NewPlugin();
            plugin.Refine(1230);
            // A second Refine of the same type adds to the existing row, making two portions of
            // 333.
            plugin.Refine(1230);

            var row = Find<DataGridView>(plugin, "batchGrid").Rows.Cast<DataGridViewRow>().Single();
            Assert.Equal(new object[] { "Veldspar", 666L, 0L }, row.Cells.Cast<DataGridViewCell>().Select(c => c.Value));
            // Two portions of 1000 Tritanium give 950 at the settings the plugin starts with, a
            // factor of 0.475.
            Assert.Equal(new[] { "Tritanium 950" }, Materials(plugin));
        }

        [Fact]
        public void AnItemWithoutMaterialsYieldsNothingAndSaysSo()
        {
            var plugin = NewPlugin();
            // Type 44 has no reprocessing materials.
            plugin.Refine(44);

            Assert.Empty(Materials(plugin));
            Assert.Contains("nothing to reprocess: Enriched Uranium", Find<Label>(plugin, "messageLabel").Text);
        }

        [Fact]
        public void AddFindsTheItemByNameOrSaysThereIsNone()
        {
            var plugin = NewPlugin();
            // The name lookup ignores case.
            Find<TextBox>(plugin, "itemTextBox").Text = "damage control i";
            Find<Button>(plugin, "addButton").PerformClick();
            Find<TextBox>(plugin, "itemTextBox").Text = "Scordite";
            Find<Button>(plugin, "addButton").PerformClick();

            Assert.Equal("Damage Control I", Find<DataGridView>(plugin, "batchGrid").Rows.Cast<DataGridViewRow>().Single().Cells[0].Value);
            // An unknown name only sets the message; the batch keeps its single row.
            Assert.Equal("No item named Scordite", Find<Label>(plugin, "messageLabel").Text);
        }
    }
}
