/*
 * Keeps a grid of items and their quantities, and shows the materials the whole batch gives after
 * the yield and station take rates are applied. Items enter through the text box or the public
 * Refine method, one portion at a time. Editing a quantity or either rate recomputes everything.
 * Recalculate reads item and material rows from the shared dataset while holding a lock on it,
 * writes each row's leftover, rebuilds the materials grid and sets the message label.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Core;

namespace BatchReprocessing
{
    /// <summary>
    /// A batch of items with quantities, the yield and the station's take, and the materials the whole batch gives.
    /// </summary>
    public partial class BatchUserControl : UserControl
    {
        private Plugin m_Plugin;

        public BatchUserControl(Plugin plugin)
        {
            m_Plugin = plugin;
            InitializeComponent();
        }

        /// <summary>
        /// Adds one portion of the item to the batch, or one more portion to its row.
        /// </summary>
        public void Refine(short typeID)
        {
            var item = CoreClass.EveDataset.invTypes.FindBytypeID(typeID);
            foreach (DataGridViewRow row in batchGrid.Rows)
                if ((short)row.Tag == typeID)
                {
                    // Writing this cell raises CellValueChanged on the quantity column, and that
                    // handler recalculates, so returning here still updates the totals.
                    row.Cells[quantityColumn.Index].Value = Convert.ToInt64(row.Cells[quantityColumn.Index].Value) + item.portionSize;
                    return;
                }
            var added = new DataGridViewRow { Tag = typeID };
            added.CreateCells(batchGrid, item.typeName, (long)item.portionSize, 0L);
            batchGrid.Rows.Add(added);
            Recalculate();
        }

        private void Recalculate()
        {
            var totals = new SortedDictionary<short, long>();
            var nothing = new List<string>();
            // Converts percent to a fraction: the defaults 50 and 5 become 0.5 and 0.05.
            decimal yield = yieldUpDown.Value / 100, take = takeUpDown.Value / 100;
            lock (CoreClass.EveDataset)
            {
                foreach (DataGridViewRow row in batchGrid.Rows)
                {
                    short typeID = (short)row.Tag;
                    long quantity = Convert.ToInt64(row.Cells[quantityColumn.Index].Value);
                    int portionSize = CoreClass.EveDataset.invTypes.FindBytypeID(typeID).portionSize;
                    // This write also raises CellValueChanged, but on the leftover column, so it
                    // does not recurse.
                    row.Cells[leftoverColumn.Index].Value = quantity % portionSize;
                    var materials = CoreClass.EveDataset.invTypeMaterials.Where(m => m.typeID == typeID).ToList();
                    if (materials.Count == 0)
                        nothing.Add((string)row.Cells[itemColumn.Index].Value);
                    foreach (var m in materials)
                    {
                        // Per item and material: floor((quantity / portionSize) * material quantity * yield * (1 - take)), summed over the batch; quantity % portionSize is left over.
                        long amount = (long)decimal.Floor(quantity / portionSize * m.quantity * yield * (1 - take));
                        // A missing key leaves sum at 0, so the first material row starts the
                        // total.
                        totals.TryGetValue(m.materialTypeID, out long sum);
                        totals[m.materialTypeID] = sum + amount;
                    }
                }
                materialsGrid.Rows.Clear();
                // SortedDictionary orders the materials grid by material type ID.
                foreach (var t in totals)
                    materialsGrid.Rows.Add(CoreClass.EveDataset.invTypes.FindBytypeID(t.Key).typeName, t.Value);
            }
            messageLabel.Text = nothing.Count == 0 ? string.Empty : "No materials in the database, nothing to reprocess: " + string.Join(", ", nothing);
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            // Matches the whole name after trimming, ignoring case, and takes the first match.
            var item = CoreClass.EveDataset.invTypes.FirstOrDefault(t => string.Equals(t.typeName, itemTextBox.Text.Trim(), StringComparison.OrdinalIgnoreCase));
            if (item == null)
                messageLabel.Text = "No item named " + itemTextBox.Text;
            else
                Refine(item.typeID);
        }

        private void batchGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Only quantity edits recalculate, which also skips the leftover writes that
            // Recalculate makes.
            if (e.ColumnIndex == quantityColumn.Index)
                Recalculate();
        }

        private void rate_ValueChanged(object sender, EventArgs e)
        {
            Recalculate();
        }
    }
}
