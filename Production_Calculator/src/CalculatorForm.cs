/*
 * Lets the user build a production job from blueprints, set each one's ME, PE and runs, and see
 * the summed materials, their prices and the job's cost and profit. The Produce overloads start a
 * new job from a type, an owned blueprint or an asset, find the blueprint row and switch the host
 * to this page. Each edit goes through the ProductionCollection, which recalculates materials and
 * raises Updated. collection_Updated then syncs the materials list and recomputes the totals
 * label.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Core;
using Core.Database;
using EveAPI.API;
using Pricing;

namespace Production_Calculator
{
    /// <summary>
    /// The plug-in's page: the blueprints of a job with their ME, PE and runs, the materials they
    /// need with their prices, and what the job costs and earns.
    /// </summary>
    public partial class CalculatorForm : UserControl
    {
        Plugin m_plugin;
        ProductionCollection m_collection = new ProductionCollection();
        /// <summary>
        /// Blueprint type IDs in the same order as the combo box items, so a combo index picks its
        /// ID.
        /// </summary>
        List<short> m_bpTypeIDs = new List<short>();
        Blueprint m_selected;
        /// <summary>
        /// True while Select fills the up-downs, so their ValueChanged handler does not write
        /// half-updated values back into the blueprint.
        /// </summary>
        bool m_loading;

        public CalculatorForm(Plugin plugin)
        {
            InitializeComponent();
            m_plugin = plugin;
            // Subscribed once for the form's life; the handler re-posts itself to the UI thread
            // when the event comes from another thread.
            m_collection.Updated += collection_Updated;
        }

        /// <summary>
        /// Starts a job with this blueprint type, or with the blueprint that makes this type.
        /// </summary>
        public void Produce(short typeID)
        {
            Produce(typeID, 0, 0);
        }

        public void Produce(EntityDataset.BlueprintsRow bprow)
        {
            Produce((short)bprow.typeID, bprow.ME, bprow.PE);
        }

        /// <summary>
        /// A blueprint the profile owns keeps its ME and PE; any other item goes by its type.
        /// </summary>
        public void Produce(EntityDataset.AssetsRow asset)
        {
            // Looks the asset's item ID up among the profile's blueprints; null means it is not an
            // owned blueprint.
            EntityDataset.BlueprintsRow bprow = EveAPI.Blueprints.FindBP(m_plugin.Host.Profile, asset.itemID);
            if (bprow != null)
                Produce(bprow);
            else
                Produce((short)asset.typeID);
        }

        void Produce(short typeID, int me, int pe)
        {
            // The ID is tried first as a blueprint type and then as a product type, so passing
            // either finds a row; with several blueprints for one product, the first in table
            // order wins.
            EveDatabaseDataSet.invBlueprintTypesRow row = CoreClass.EveDataset.invBlueprintTypes.FindByblueprintTypeID(typeID)
                ?? CoreClass.EveDataset.invBlueprintTypes.FirstOrDefault(r => r.productTypeID == typeID);
            // With no blueprint the current job is kept and only the status changes, but the page
            // is still shown.
            if (row == null)
                statusLabel.Text = "No blueprint makes " + TypeName(typeID) + ".";
            else
            {
                // Clearing first makes the new blueprint the only one, and so the first, which the
                // totals treat as the product.
                m_collection.Clear();
                blueprintListView.Items.Clear();
                AddBlueprint(row, me, pe);
            }
            m_plugin.Host.SwitchPage(this);
        }

        void AddBlueprint(EveDatabaseDataSet.invBlueprintTypesRow row, int me, int pe)
        {
            Blueprint bp = new Blueprint(row.blueprintTypeID);
            bp.Waste = row.wasteFactor;
            // New blueprints start at one run, priced from the manual build price and the
            // product's ItemBuy price.
            bp.SetBlueprintInformation(me, pe, 1, Prices.GetManualBuildPrice(row.blueprintTypeID), Prices.GetItemPrice(row.productTypeID, PricingDefault.ItemBuy));
            blueprintListView.Items.Add((ListViewItem)bp);
            // Adding to the collection recalculates materials and raises Updated, so the list and
            // totals refresh before Select runs.
            m_collection.Add(bp);
            Select(bp);
            statusLabel.Text = "";
        }

        void Select(Blueprint bp)
        {
            m_selected = bp;
            m_loading = true;
            // The up-downs allow ME and PE from -10 to 1000 and runs from 1 to 10000.
            meUpDown.Value = bp.MELevel;
            peUpDown.Value = bp.PELevel;
            runsUpDown.Value = bp.Runs;
            m_loading = false;
        }

        static string TypeName(short typeID)
        {
            EveDatabaseDataSet.invTypesRow row = CoreClass.EveDataset.invTypes.FindBytypeID(typeID);
            return row == null ? typeID.ToString() : row.typeName;
        }

        void CalculatorForm_Load(object sender, EventArgs e)
        {
            // Load can fire again when the control is re-shown; the guard keeps the combo box from
            // filling twice.
            if (m_bpTypeIDs.Count > 0)
                return;
            // The game database loads under this lock.
            lock (CoreClass.EveDataset)
                foreach (short id in CoreClass.EveDataset.invBlueprintTypes.Select(r => r.blueprintTypeID).OrderBy(TypeName))
                {
                    // Both lists get the same entry at the same step, keeping their indexes
                    // aligned.
                    m_bpTypeIDs.Add(id);
                    blueprintComboBox.Items.Add(TypeName(id));
                }
        }

        void addButton_Click(object sender, EventArgs e)
        {
            if (blueprintComboBox.SelectedIndex >= 0)
                AddBlueprint(CoreClass.EveDataset.invBlueprintTypes.FindByblueprintTypeID(m_bpTypeIDs[blueprintComboBox.SelectedIndex]), 0, 0);
        }

        void removeButton_Click(object sender, EventArgs e)
        {
            if (m_selected == null)
                return;
            blueprintListView.Items.Remove(m_selected.LVItem);
            m_collection.Remove(m_selected);
            m_selected = null;
        }

        void blueprintListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (blueprintListView.SelectedItems.Count > 0)
                Select((Blueprint)blueprintListView.SelectedItems[0].Tag);
        }

        void upDown_ValueChanged(object sender, EventArgs e)
        {
            // All three up-downs share this handler, and each change sends the full ME, PE and
            // runs triple.
            if (!m_loading && m_selected != null)
                m_selected.SetBlueprintInformation((int)meUpDown.Value, (int)peUpDown.Value, (int)runsUpDown.Value);
        }

        void materialsListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            priceSelectorPanel.Controls.Clear();
            if (materialsListView.SelectedItems.Count > 0)
                priceSelectorPanel.Controls.Add(((Material)materialsListView.SelectedItems[0].SubItems[0].Tag).priceSelectorCB);
        }

        /// <summary>
        /// Lists new materials, drops those no longer needed and shows the totals.
        /// </summary>
        void collection_Updated(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                // The call is repeated on the UI thread and this one stops.
                BeginInvoke(new EventHandler(collection_Updated), sender, e);
                return;
            }

            List<Material> materials = m_collection.Materials.Values.ToList();
            // Rows whose material the collection dropped are removed; the ToList copy lets items
            // be removed while looping.
            foreach (ListViewItem lvi in materialsListView.Items.Cast<ListViewItem>().Where(i => !materials.Contains((Material)i.SubItems[0].Tag)).ToList())
                materialsListView.Items.Remove(lvi);
            // A material with no list item yet is new; only then is its row added and its price
            // selector hooked, so the handler is attached once per material.
            foreach (Material m in materials.Where(m => m.LVItem == null))
            {
                materialsListView.Items.Add((ListViewItem)m);
                m.priceSelectorCB.SelectedIndexChanged += (s, a) => m.Price = Prices.GetItemPrice(m.TypeID, m.priceSelectorCB.Text);
            }

            decimal materialCost = materials.Sum(m => m.Price * m.AdjustedAmount);
            decimal blueprintCost = m_collection.Blueprints.Sum(b => b.BlueprintPrice);
            decimal value = 0, perRun = 0, perUnit = 0;
            // The first blueprint makes the product; the others make its components.
            Blueprint main = m_collection.Blueprints.FirstOrDefault();
            if (main != null)
            {
                short product = CoreClass.EveDataset.invBlueprintTypes.FindByblueprintTypeID(main.TypeID).productTypeID;
                // Units produced are runs times the product's portion size, widened to long before
                // multiplying.
                long units = (long)main.Runs * CoreClass.EveDataset.invTypes.FindBytypeID(product).portionSize;
                value = main.ProductPrice * units;
                // For example, 10 runs of portion 100 give 1000 units; at a product price of 5 the
                // value is 5000, and with materials 3000 and blueprints 500 the profit is 1500, so
                // 150 per run and 1.5 per unit.
                perRun = (value - materialCost - blueprintCost) / main.Runs;
                perUnit = (value - materialCost - blueprintCost) / units;
            }
            totalsLabel.Text = string.Format("Materials: {0:N2}   Blueprints: {1:N2}   Product value: {2:N2}   Profit per run: {3:N2}   Profit per unit: {4:N2}",
                materialCost, blueprintCost, value, perRun, perUnit);
        }
    }
}
