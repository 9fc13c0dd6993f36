/*
 * Fetches market statistics and order lists for one item type and region from a web service,
 * parses the XML answer and passes the numbers to the base class's SetPrices or SetOrders, which
 * write the shared price tables. Either fetch runs on a thread-pool thread through BeginInvoke or
 * inline, as async asks. Price fetches for the same type and region are held back for a minute by
 * a list of recent calls under its own lock. Order fetches are skipped while the pair's
 * OrdersCacheTime row is under three hours old.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Xml;
using Core;

namespace Pricing.DataSources
{
    /// <summary>
    /// Price source 0: market statistics (marketstat) and order lists (quicklook) of the web service
    /// at the EveCentralUrl setting. Its rows in regions 10 and below are the local slots (1 prices
    /// from transactions, 2 build costs): it answers them from the table and never fetches them.
    /// </summary>
    public class Eve_Central : BaseDataSource
    {
        /// <summary>
        /// Calls started in the last minute; an entry is dropped when it ages out or when its fetch
        /// gets no answer, so an empty reply can be retried at once.
        /// </summary>
        List<getPriceCall> getPriceCallCache = new List<getPriceCall>();
        /// <summary>
        /// Reads the answer's numbers with a dot as the decimal separator, whatever the user's
        /// culture.
        /// </summary>
        private static CultureInfo usLocale = new CultureInfo("en-US");

        public Eve_Central()
        {
            PriceSourceID = (int)PricingSourceType.EveCentral;
        }

        public override void LoadItemPrice(int typeID, int regionID, bool async)
        {
            if (!Enabled || regionID <= 10) return;
            Action load = () => LoadItemPrice(Properties.Settings.Default.EveCentralUrl + "marketstat?typeid=" + typeID + "&regionlimit=" + regionID, typeID, regionID);
            if (async) load.BeginInvoke(null, null);
            else load();
        }

        void LoadItemPrice(string uri, int typeID, int regionID)
        {
            getPriceCall pc;
            // A fetch for the same type and region in the last minute is not repeated.
            lock (getPriceCallCache)
            {
                // A call started a minute ago or more is dropped first, so only fresher calls can
                // block this one.
                getPriceCallCache.RemoveAll(c => c.dt.AddMinutes(1) <= DateTime.Now);
                // The check and the add share one lock, so two threads asking for the same pair
                // cannot both fetch.
                if (getPriceCallCache.Any(c => c.typeID == typeID && c.regionID == regionID)) return;
                pc = new getPriceCall(typeID, regionID);
                getPriceCallCache.Add(pc);
            }
            string xmlResult = WebInterface.HttpGetData(uri);
            // After an empty first answer, up to five retries half a second apart: at most six
            // requests and about 2.5 seconds of waiting.
            for (int ctr = 0; xmlResult == string.Empty && ctr < 5; ctr++)
            {
                Thread.Sleep(500);
                xmlResult = WebInterface.HttpGetData(uri);
            }
            if (xmlResult == string.Empty)
            {
                // Removing the entry lets the next request fetch again without waiting out the
                // minute.
                lock (getPriceCallCache) getPriceCallCache.Remove(pc);
                return;
            }
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(xmlResult);
                SetPrices(typeID, regionID, Stats(doc, "sell"), Stats(doc, "buy"));
            }
            catch (Exception xe)
            {
                // A malformed answer is logged with the type and the raw text; its call entry
                // stays, so the pair is not fetched again for a minute.
                NotificationLog.RaiseNotifyEvent(null, "Eve-Central", NotificationLog.NotificationLevel.Error,
                    xe.Message + "\rtype=" + typeID.ToString() + "\r" + xmlResult);
            }
        }

        /// <summary>
        /// {mean, high, low, median} of one side of the answer, 0 where it has none.
        /// </summary>
        static decimal[] Stats(XmlDocument doc, string side)
        {
            // A side missing from the answer gives four zeros; a side lacking one of the four
            // children throws, which LoadItemPrice logs.
            XmlNode node = doc.SelectSingleNode("/evec_api/marketstat/type/" + side);
            return new[] { "avg", "max", "min", "median" }
                .Select(s => node == null ? 0 : Convert.ToDecimal(node[s].InnerText, usLocale)).ToArray();
        }

        public override void GetMarketOrders(int typeID, int regionID, bool async)
        {
            if (!Enabled) return;
            string uri = Properties.Settings.Default.EveCentralUrl + "quicklook?typeid=" + typeID;
            // With no region the query is unlimited, and each row takes its region from the
            // answer.
            if (regionID > 0) uri += "&regionlimit=" + regionID;
            Action load = () => LoadMarketOrders(uri, typeID, regionID);
            if (async) load.BeginInvoke(null, null);
            else load();
        }

        void LoadMarketOrders(string uri, int typeID, int regionID)
        {
            PricesDataSet.OrdersCacheTimeRow oct = Prices.PDataSet.OrdersCacheTime.FindBytypeIDregionIDDataSourceID(typeID, regionID, PriceSourceID);
            // Both times are UTC, as SetOrders writes them: a pair updated two hours ago is not
            // fetched. This path makes one request and no retries.
            if (oct != null && oct.lastUpdated > DateTime.Now.ToUniversalTime().AddHours(-3)) return;
            string xmlResult = WebInterface.HttpGetData(uri);
            if (xmlResult == string.Empty) return;
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            try
            {
                doc.LoadXml(xmlResult);
            }
            catch (Exception xe)
            {
                NotificationLog.RaiseNotifyEvent(null, "Eve-Central", NotificationLog.NotificationLevel.Error,
                    xe.Message + "\rtype=" + typeID.ToString() + "\r" + xmlResult);
                return;
            }
            // SetOrders takes this same lock again, which the reentrant lock allows.
            lock (Prices.PDataSet.Orders)
            {
                List<PricesDataSet.OrdersRow> orders = new List<PricesDataSet.OrdersRow>();
                foreach (XmlNode xn in doc.SelectNodes("//sell_orders/order | //buy_orders/order"))
                {
                    PricesDataSet.OrdersRow row = Prices.PDataSet.Orders.NewOrdersRow();
                    int orderID;
                    // An order whose ID does not fit is skipped, as Eve_Metrics skips an order it cannot read.
                    if (!int.TryParse(xn.Attributes["id"].Value, out orderID)) continue;
                    row.orderID = orderID;
                    row.typeID = typeID;
                    row.regionID = int.Parse(xn["region"].InnerText);
                    row.stationID = int.Parse(xn["station"].InnerText);
                    row.range = int.Parse(xn["range"].InnerText);
                    // bid holds "sell order", as Eve_Metrics stores it.
                    row.bid = xn.ParentNode.Name == "sell_orders";
                    row.price = Convert.ToDecimal(xn["price"].InnerText, usLocale);
                    // volEntered, issued and duration are not filled by this source.
                    row.volRemaining = int.Parse(xn["vol_remain"].InnerText);
                    row.DataSourceID = PriceSourceID;
                    orders.Add(row);
                }
                SetOrders(typeID, regionID, orders);
            }
        }
    }
}
