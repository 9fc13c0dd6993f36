using System;
using System.Collections.Generic;
using System.Linq;

namespace Pricing.DataSources
{
    /// <summary>
    /// A fetch started for a type and region at dt (local time); the sources keep lists of them to
    /// skip repeated calls.
    /// </summary>
    public class getPriceCall
    {
        public int typeID;
        public int regionID;
        public DateTime dt;

        public getPriceCall(int typeID, int regionID)
        {
            this.typeID = typeID;
            this.regionID = regionID;
            dt = DateTime.Now;
        }
    }

    /// <summary>
    /// A price source. Its rows in the price tables carry PriceSourceID as DataSourceID.
    /// </summary>
    public abstract class BaseDataSource
    {
        public int DisplayColor { get; set; }
        public int PriceSourceID { get; set; }
        public string Name { get; set; }
        public bool Enabled { get; set; }

        /// <summary>
        /// Answers from the table. When the source is enabled, the region a market one (above 10)
        /// and its row missing or over 5 minutes old, a load is queued instead and -1 returned: the
        /// price follows through Prices.PriceChanged.
        /// </summary>
        public virtual decimal GetItemPrice(int typeID, int regionID, PricingType type)
        {
            PricesDataSet.PricesTableRow row = Prices.PDataSet.PricesTable.FindByDataSourceIDRegionIDTypeID(PriceSourceID, regionID, typeID);
            if (Enabled && regionID > 10 && (row == null || row.IsLastUpdatedNull() || row.LastUpdated.AddMinutes(5) < DateTime.Now.ToUniversalTime()))
            {
                LoadItemPrice(typeID, regionID, true);
                return -1;
            }
            return GetItemPrice(row, type);
        }

        public abstract void LoadItemPrice(int typeID, int regionID, bool async);

        public virtual void LoadPriceHistory(int typeID, int regionID) { }

        public virtual void GetMarketOrders(int typeID, int regionID, bool async) { }

        public virtual void Close() { }

        protected decimal GetItemPrice(PricesDataSet.PricesTableRow row, PricingType type)
        {
            if (row == null) return 0;
            switch (type)
            {
                case PricingType.BuyLow: return row.BuyLow;
                case PricingType.BuyHigh: return row.BuyHigh;
                case PricingType.BuyMean: return row.BuyMean;
                case PricingType.BuyMedian: return row.BuyMedian;
                case PricingType.BuyLast: return row.BuyLast;
                case PricingType.SellLow: return row.SellLow;
                case PricingType.SellHigh: return row.SellHigh;
                case PricingType.SellMean: return row.SellMean;
                case PricingType.SellMedian: return row.SellMedian;
                case PricingType.SellOptimal: return row.SellOptimal;
                case PricingType.BuildCost: return row.BuildCost;
                default: return 0;
            }
        }

        /// <summary>
        /// Stores market statistics {mean, high, low, median} of the sell and the buy orders and
        /// raises PriceChanged. As in Eve_Metrics, sell orders give what an item costs to buy, so
        /// they fill the Buy columns.
        /// </summary>
        protected void SetPrices(int typeID, int regionID, decimal[] sells, decimal[] buys)
        {
            lock (Prices.PDataSet.PricesTable)
            {
                PricesDataSet.PricesTableRow row = Prices.PDataSet.PricesTable.FindByDataSourceIDRegionIDTypeID(PriceSourceID, regionID, typeID);
                if (row == null)
                {
                    row = Prices.PDataSet.PricesTable.NewPricesTableRow();
                    row.DataSourceID = PriceSourceID;
                    row.RegionID = regionID;
                    row.TypeID = typeID;
                    Prices.PDataSet.PricesTable.AddPricesTableRow(row);
                }
                row.BuyMean = sells[0];
                row.BuyHigh = sells[1];
                row.BuyLow = sells[2];
                row.BuyMedian = sells[3];
                row.SellMean = buys[0];
                row.SellHigh = buys[1];
                row.SellLow = buys[2];
                row.SellMedian = buys[3];
                row.LastUpdated = DateTime.Now.ToUniversalTime();
                Prices.PDataSet.PricesTable.AcceptChanges();
            }
            Prices.RaisePriceChangedEvent(typeID, regionID);
        }

        /// <summary>
        /// Replaces this source's orders for the type and region with new rows (made from the Orders
        /// table under its lock) and notes the time in OrdersCacheTime. An order another source
        /// stored is kept, updated only when its remaining volume has gone down, as in Eve_Metrics.
        /// </summary>
        protected void SetOrders(int typeID, int regionID, List<PricesDataSet.OrdersRow> orders)
        {
            PricesDataSet.OrdersDataTable table = Prices.PDataSet.Orders;
            lock (table)
            {
                foreach (PricesDataSet.OrdersRow old in table.Where(w => w.typeID == typeID && w.regionID == regionID && w.DataSourceID == PriceSourceID).ToList())
                    old.Delete();
                table.AcceptChanges();
                foreach (PricesDataSet.OrdersRow row in orders)
                {
                    PricesDataSet.OrdersRow stored = table.FindByorderID(row.orderID);
                    if (stored == null)
                        table.AddOrdersRow(row);
                    else if (stored.volRemaining > row.volRemaining)
                        stored.ItemArray = row.ItemArray;
                }
                table.AcceptChanges();
                PricesDataSet.OrdersCacheTimeRow oct = Prices.PDataSet.OrdersCacheTime.FindBytypeIDregionIDDataSourceID(typeID, regionID, PriceSourceID);
                if (oct != null)
                    oct.lastUpdated = DateTime.Now.ToUniversalTime();
                else Prices.PDataSet.OrdersCacheTime.AddOrdersCacheTimeRow(typeID, regionID, DateTime.Now.ToUniversalTime(), PriceSourceID);
                Prices.PDataSet.OrdersCacheTime.AcceptChanges();
            }
        }
    }
}
