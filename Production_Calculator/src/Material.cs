/*
 * Holds one material line of the totals: a type ID, an adjusted amount and a unit price, shown in
 * a list view row with amount, price and total columns. Setting amount or price redraws the row
 * and raises the parent collection's updated event, unless BeginUpdate has suspended refreshes
 * until EndUpdate. The typed constructor fetches a buy price and builds a combo box of price
 * choices, and later price broadcasts for the type reprice it using whatever that box shows.
 */
using System;
using System.Collections.Generic;

using Core;
using Core.Database;
using Pricing;

namespace Production_Calculator
{
    class Material
    {
        #region Class Variables
        short m_typeID;
        long m_adjustedAmount;
        decimal m_price;
        System.Windows.Forms.ListViewItem m_lvi;
        /// <summary>
        /// False while updates are suspended; UpdateListViewItem returns at once in that state.
        /// </summary>
        private bool m_update = true;
        #endregion

        #region Class Properties
        public short TypeID
        {
            get { return m_typeID; }
            set { m_typeID = value; }
        }

        public long AdjustedAmount
        {
            get { return m_adjustedAmount; }
            set { m_adjustedAmount = value; UpdateListViewItem(); }
        }

        public decimal Price
        {
            get { return m_price; }
            set { m_price = value; UpdateListViewItem(); }
        }

        public System.Windows.Forms.ListViewItem LVItem
        {
            get { return m_lvi; }
            set { m_lvi = value; }
        }
        #endregion


        public ProductionCollection ParentCollection;
        public System.Windows.Forms.ComboBox priceSelectorCB = null;

        #region Class Constructor
        public Material()
        {
            // Subscribes to a static price event; the collection unsubscribes a material it drops.
            Prices.PriceChanged += new EventHandler<Prices.PriceChangedEventArgs>(Prices_PriceChanged);
        }

        public Material(short typeID, long amount) : this()
        {
            m_typeID = typeID;
            m_adjustedAmount = amount;

            // The starting price is always the item buy price, matching the default text given to
            // the selector below.
            m_price = Prices.GetItemPrice(m_typeID, PricingDefault.ItemBuy);

            System.Windows.Forms.ComboBox cb = new System.Windows.Forms.ComboBox();
            List<string> items = Prices.GetPriceSelections(typeID);

            foreach (string str in items)
            {
                cb.Items.Add(str);
            }

            // The selector's text names the item buy default, with a leading space, before any
            // choice is made.
            cb.Text = " " + Prices.GetPricingDefaultString((int)PricingDefault.ItemBuy);

            priceSelectorCB = cb;
        }
        #endregion

        #region Class Event Handlers
        internal void Prices_PriceChanged(object sender, Prices.PriceChangedEventArgs e)
        {
            // Only a price change for this type in the default region updates the price, from the
            // selector's choice.
            if ((short)e.TypeID == m_typeID && e.RegionID == Prices.DefaultRegionID)
                Price = Prices.GetItemPrice(m_typeID, priceSelectorCB.Text);
        }
        #endregion

        #region Other Class Methods
        /// <summary>
        /// Suspension is not counted: several BeginUpdate calls are ended by a single EndUpdate.
        /// </summary>
        public void BeginUpdate()
        {
            if (m_update == true)
                m_update = false;
        }

        /// <summary>
        /// Does nothing unless updates were suspended; otherwise it redraws once to show every
        /// change made meanwhile.
        /// </summary>
        public void EndUpdate()
        {
            if (m_update == false)
            {
                m_update = true;
                UpdateListViewItem();
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// When marshalled to the UI thread it returns after Invoke, so the updated event is raised
        /// once by the invoked call.
        /// </summary>
        void UpdateListViewItem()
        {
            if (m_update == false)
                return;

            if (m_lvi != null)
            {
                if (m_lvi.ListView != null && m_lvi.ListView.InvokeRequired)
                {
                    System.Action d = () => { UpdateListViewItem(); };
                    m_lvi.ListView.Invoke(d);
                    return;
                }
                else
                {
                    m_lvi.SubItems["Amount"].Text = AdjustedAmount.ToString("N0");
                    m_lvi.SubItems["Price"].Text = Price.ToString("N2");
                    // For example, 1,500 units at 2.50 show a total of 3,750.00.
                    m_lvi.SubItems["TotalPrice"].Text = (Price * AdjustedAmount).ToString("N2");
                }
            }

            if (ParentCollection != null)
                ParentCollection.RaiseUpdatedEvent();
        } 
        #endregion

        #region Casting Operators
        public static explicit operator System.Windows.Forms.ListViewItem(Material m)
        {
            string name = m.TypeID.ToString();
            Core.Database.EveDatabaseDataSet.invTypesRow row = CoreClass.EveDataset.invTypes.FindBytypeID(m.TypeID);

            if (row != null)
                name = row.typeName;

            System.Windows.Forms.ListViewItem lvi = new System.Windows.Forms.ListViewItem(name);
            lvi.Name = m.TypeID.ToString();
            // The item's Tag is the type ID while the first sub-item's Tag holds the Material, so
            // callers needing the object read SubItems[0].Tag.
            lvi.Tag = m.TypeID;
            lvi.SubItems.Add(new System.Windows.Forms.ListViewItem.ListViewSubItem(lvi, m.AdjustedAmount.ToString("N0")) { Name = "Amount" });
            lvi.SubItems.Add(new System.Windows.Forms.ListViewItem.ListViewSubItem(lvi, m.Price.ToString("N2")) { Name = "Price" });
            lvi.SubItems.Add(new System.Windows.Forms.ListViewItem.ListViewSubItem(lvi, (m.Price * m.AdjustedAmount).ToString("N2")) { Name = "TotalPrice" });

            m.LVItem = lvi;

            lvi.SubItems[0].Tag = m;

            return lvi;
        } 
        #endregion
    }
}
