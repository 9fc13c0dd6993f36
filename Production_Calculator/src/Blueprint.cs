/*
 * Models one blueprint in the production list. On construction it builds a base-material table
 * from the static data set, keyed by material type ID, and afterward keeps its ME, PE and run
 * settings in step with its list view row. Changing levels or runs rewrites the row's named
 * sub-items and asks the parent collection to recalculate materials, while price changes only
 * raise the collection's updated event. The row comes from the explicit ListViewItem cast, which
 * also stores it back on the blueprint, so updates reach the screen only after that cast. Price
 * broadcasts for the product type in the default region refresh the product price.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Windows.Forms;
using Core;
using Core.Database;
using Pricing;

namespace Production_Calculator
{
    class Blueprint
    {
        #region Class Variables
        short m_TypeID;
        int m_MELevel = 0;
        int m_PELevel = 0;
        int m_Runs = 1;
        /// <summary>
        /// Unlike the level and run setters, setting Waste neither redraws the row nor triggers a
        /// recalculation.
        /// </summary>
        short m_waste = 10;
        /// <summary>
        /// Maps material type ID to quantity for one run, before any ME adjustment.
        /// </summary>
        Dictionary<short, long> m_basemats = new Dictionary<short,long>();
        decimal m_bpPrice;
        decimal m_productPrice;
        ListViewItem m_lvi;

        public ProductionCollection ParentCollection;
        #endregion

        #region Class Properties
        public short TypeID
        {
            get { return m_TypeID; }
        }

        public int MELevel
        {
            get { return m_MELevel; }
            set { m_MELevel = value; UpdateListViewItem(); }
        }

        public int PELevel
        {
            get { return m_PELevel; }
            set { m_PELevel = value; UpdateListViewItem(); }
        }

        public int Runs
        {
            get { return m_Runs; }
            set { m_Runs = value; UpdateListViewItem(); }
        }

        public short Waste
        {
            get { return m_waste; }
            set { m_waste = value; }
        }

        /// <summary>
        /// The price of the product
        /// </summary>
        public decimal ProductPrice
        {
            get { return m_productPrice; }
            // A price change raises the collection's updated event but does not recalculate
            // materials.
            set { m_productPrice = value; if (ParentCollection != null) ParentCollection.RaiseUpdatedEvent(); }
        }

        /// <summary>
        /// The price of the blueprint
        /// </summary>
        public decimal BlueprintPrice
        {
            get { return m_bpPrice; }
            set { m_bpPrice = value; if (ParentCollection != null) ParentCollection.RaiseUpdatedEvent(); }
        }

        /// <summary>
        /// Contains all the base materials for the associated blueprint
        /// </summary>
        public Dictionary<short, long> BaseMaterials
        {
            get { return m_basemats; }
            set { m_basemats = value; }
        }

        public ListViewItem LVItem
        {
            get { return m_lvi; }
            set { m_lvi = value; }
        }
        #endregion

        #region Class Constructor
        public Blueprint(short typeID)
        {
            m_TypeID = typeID;

            // Subscribes to a static event; the collection unsubscribes a blueprint it drops.
            Prices.PriceChanged += new EventHandler<Prices.PriceChangedEventArgs>(Prices_PriceChanged);

            GetMaterials();
        }

        /// <summary>
        /// Fills BaseMaterials from the product's materials minus what recycled requirements
        /// return, then adds the remaining activity 1 requirements; an unknown blueprint type
        /// leaves the table empty.
        /// </summary>
        void GetMaterials()
        {
            Core.Database.EveDatabaseDataSet.invBlueprintTypesRow bprow = CoreClass.EveDataset.invBlueprintTypes.FindByblueprintTypeID(m_TypeID);

            if (bprow == null)
                return;

            var m = from t in CoreClass.EveDataset.invTypeMaterials.Where(t => t.typeID == bprow.productTypeID)
                    select new { TypeID = t.materialTypeID, Amount = t.quantity };

            // Requirements are looked up by the blueprint's own type ID, while the materials above
            // use the product's type ID.
            var rm = from t in CoreClass.EveDataset.ramTypeRequirements.Where(t => (t.activityID == 1) && (t.typeID == m_TypeID))
                     select new { TypeID = t.requiredTypeID, Amount = t.quantity, Recycle = t.recycle };

            // Expands each requirement flagged for recycling into its own materials, which are
            // credited against the product's needs below.
            var recyclem = from t in rm.Where(n => n.Recycle == 1)
                           join s in CoreClass.EveDataset.invTypeMaterials on t.TypeID equals s.typeID
                           select new { TypeID = s.materialTypeID, Amount = s.quantity };

            foreach (var mat in m)
            {
                int matAmount = mat.Amount;

                // For example, a product needing 100 of a mineral with a recycled part yielding 30
                // of it stores 70; a yield of 100 or more drops the mineral from the table.
                matAmount -= recyclem.Where(w => w.TypeID == mat.TypeID).Sum(w => w.Amount);

                if (matAmount > 0)
                    BaseMaterials.Add(mat.TypeID, matAmount);
            }

            foreach (var n in rm)
            {
                // Required types found in the loaded character's skills are skipped, so skills
                // never appear as materials; with no global API profile, none are skipped.
                if (EveAPI.Profile.GlobalAPI != null && EveAPI.Profile.GlobalAPI.Skills.FindBytypeID(n.TypeID) != null)
                    continue;

                // A required type that is also a base material needs both amounts.
                long amount;
                this.BaseMaterials.TryGetValue(n.TypeID, out amount);
                this.BaseMaterials[n.TypeID] = amount + n.Amount;
            }
        }

        /// <summary>
        /// Sets the blueprint's attributes accordingly
        /// </summary>
        /// <param name="ME">Material Efficiency Level</param>
        /// <param name="PE">Productivity Efficiency Level</param>
        /// <param name="NRuns">Number of Runs</param>
        public void SetBlueprintInformation(int ME, int PE, int NRuns)
        {
            m_MELevel = ME;
            m_PELevel = PE;
            m_Runs = NRuns;

            UpdateListViewItem();
        }

        public void SetBlueprintInformation(int ME, int PE, int NRuns, decimal BP_Price, decimal ProductPrice)
        {
            // Prices go into the fields, so this overload does not raise the collection's updated
            // event for them.
            m_bpPrice = BP_Price;
            m_productPrice = ProductPrice;

            SetBlueprintInformation(ME, PE, NRuns);
        }
        #endregion

        #region Class Event Handlers
        internal void Prices_PriceChanged(object sender, Prices.PriceChangedEventArgs e)
        {
            Core.Database.EveDatabaseDataSet.invBlueprintTypesRow bprow = CoreClass.EveDataset.invBlueprintTypes.FindByblueprintTypeID(TypeID);
            
            // Only a change to this blueprint's product in the default region applies, and the new
            // value is the item buy price.
            if (bprow != null)
                if ((short)e.TypeID == bprow.productTypeID && e.RegionID == Prices.DefaultRegionID)
                    ProductPrice = Prices.GetItemPrice(bprow.productTypeID, PricingDefault.ItemBuy);
        }
        #endregion

        #region Other Class Methods
        /// <summary>
        /// Called from a non-UI thread, it re-runs itself on the list view's thread through Invoke;
        /// sub-items are found by the names the cast operator assigns.
        /// </summary>
        void UpdateListViewItem()
        {
            if (m_lvi != null)
            {
                if (m_lvi.ListView != null && m_lvi.ListView.InvokeRequired)
                {
                    System.Action d = () => { UpdateListViewItem(); };
                    m_lvi.ListView.Invoke(d);
                }
                else
                {
                    m_lvi.SubItems["Runs"].Text = m_Runs.ToString("N0");
                    m_lvi.SubItems["ME"].Text = m_MELevel.ToString("N0");
                    m_lvi.SubItems["PE"].Text = m_PELevel.ToString("N0");
                }
            }

            if (ParentCollection != null)
                ParentCollection.RecalculateMaterials();
        }
        #endregion

        #region Casting Operators
        /// <summary>
        /// Falls back to the numeric type ID as the label when the type is not in invTypes.
        /// </summary>
        public static explicit operator ListViewItem(Blueprint bp)
        {
            string name = bp.TypeID.ToString();
            Core.Database.EveDatabaseDataSet.invTypesRow row = CoreClass.EveDataset.invTypes.FindBytypeID(bp.TypeID);
            
            if (row != null)
                name = row.typeName;

            ListViewItem lvi = new ListViewItem(name);
            // The key is the type ID string and the Tag is the blueprint itself, so callers can
            // find the row by type and get back to the object.
            lvi.Name = bp.TypeID.ToString();
            lvi.Tag = bp;

            lvi.SubItems.Add(new ListViewItem.ListViewSubItem(lvi, bp.Runs.ToString("N0")) { Name = "Runs" });
            lvi.SubItems.Add(new ListViewItem.ListViewSubItem(lvi, bp.MELevel.ToString("N0")) { Name = "ME" });
            lvi.SubItems.Add(new ListViewItem.ListViewSubItem(lvi, bp.PELevel.ToString("N0")) { Name = "PE" });

            // Storing the row on the blueprint is what lets later setter calls update this item.
            bp.LVItem = lvi;

            return lvi;
        }
        #endregion
    }
}
