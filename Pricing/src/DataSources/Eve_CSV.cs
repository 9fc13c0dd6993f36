using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Pricing.DataSources
{
    /// <summary>
    /// Price source 2: the market export files of the game client (one file per region and item,
    /// a header line naming the columns, then one order a line) kept in the folder CSVPath.
    /// </summary>
    public class Eve_CSV : BaseDataSource
    {
        public string CSVPath { get; set; }

        public Eve_CSV()
        {
            PriceSourceID = (int)PricingSourceType.CSV;
        }

        /// <summary>
        /// Turns the source off when its folder cannot be read.
        /// </summary>
        public void start()
        {
            if (!Enabled) return;
            try
            {
                Directory.GetFiles(CSVPath, "*.txt");
            }
            catch (Exception)
            {
                Enabled = false;
            }
        }

        /// <summary>
        /// Lets the user pick the export folder; Prices.SetPriceSources saves it.
        /// </summary>
        public void setSettings()
        {
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                dlg.SelectedPath = CSVPath;
                if (dlg.ShowDialog() == DialogResult.OK)
                    CSVPath = dlg.SelectedPath;
            }
        }

        public override void LoadItemPrice(int typeID, int regionID, bool async)
        {
            if (!Enabled || regionID <= 10) return;
            Action load = () =>
            {
                List<Dictionary<string, string>> orders = ReadOrders(typeID, regionID);
                SetPrices(typeID, regionID, Stats(orders, false), Stats(orders, true));
            };
            if (async) load.BeginInvoke(null, null);
            else load();
        }

        /// <summary>
        /// Reads the local files at once, whatever async asks.
        /// </summary>
        public override void GetMarketOrders(int typeID, int regionID, bool async)
        {
            if (!Enabled) return;
            lock (Prices.PDataSet.Orders)
            {
                List<PricesDataSet.OrdersRow> orders = new List<PricesDataSet.OrdersRow>();
                foreach (Dictionary<string, string> o in ReadOrders(typeID, regionID))
                {
                    PricesDataSet.OrdersRow row = Prices.PDataSet.Orders.NewOrdersRow();
                    row.orderID = int.Parse(o["orderID"]);
                    row.typeID = typeID;
                    row.regionID = regionID;
                    row.stationID = int.Parse(o["stationID"]);
                    row.range = int.Parse(o["range"]);
                    // bid holds "sell order", as Eve_Metrics stores it.
                    row.bid = !bool.Parse(o["bid"]);
                    row.price = Number(o["price"]);
                    row.volEntered = int.Parse(o["volEntered"]);
                    row.volRemaining = (int)Number(o["volRemaining"]);
                    row.issued = DateTime.SpecifyKind(DateTime.Parse(o["issueDate"], CultureInfo.InvariantCulture), DateTimeKind.Utc);
                    row.duration = int.Parse(o["duration"]);
                    row.DataSourceID = PriceSourceID;
                    orders.Add(row);
                }
                SetOrders(typeID, regionID, orders);
            }
        }

        /// <summary>
        /// The orders of the type and region in the newest export file that has any, each as
        /// column name to text.
        /// </summary>
        List<Dictionary<string, string>> ReadOrders(int typeID, int regionID)
        {
            foreach (FileInfo file in new DirectoryInfo(CSVPath).GetFiles("*.txt").OrderByDescending(f => f.LastWriteTimeUtc))
            {
                string[] lines = File.ReadAllLines(file.FullName);
                string[] header = lines[0].Split(',');
                List<Dictionary<string, string>> orders = lines.Skip(1).Where(l => l.Trim() != "")
                    .Select(l => header.Zip(l.Split(','), (h, v) => new { h, v }).ToDictionary(p => p.h, p => p.v))
                    .Where(o => int.Parse(o["typeID"]) == typeID && int.Parse(o["regionID"]) == regionID).ToList();
                if (orders.Count > 0) return orders;
            }
            return new List<Dictionary<string, string>>();
        }

        static decimal Number(string s)
        {
            return decimal.Parse(s, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// {mean, high, low, median} of the buy (bid) or the sell orders, mean and median weighted by
        /// the volume remaining, to 2 places; zeros when there are none.
        /// </summary>
        static decimal[] Stats(List<Dictionary<string, string>> orders, bool bid)
        {
            var side = orders.Where(o => bool.Parse(o["bid"]) == bid)
                .Select(o => new { price = Number(o["price"]), vol = Number(o["volRemaining"]) }).OrderBy(o => o.price).ToList();
            if (side.Count == 0) return new decimal[4];
            decimal total = side.Sum(o => o.vol), sum = 0;
            decimal median = side.First(o => (sum += o.vol) * 2 >= total).price;
            return new[] { Math.Round(side.Sum(o => o.price * o.vol) / total, 2), side.Last().price, side[0].price, median };
        }
    }
}
