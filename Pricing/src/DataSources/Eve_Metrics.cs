/*
 * Fetches item prices, market orders and 60-day price history for one item type and region from a
 * web service whose base URL comes from settings. Each request is an XML GET; the response is
 * parsed and written into the shared Prices.PDataSet tables, and listeners are told through
 * Prices.RaisePriceChangedEvent. Price and history requests can run on a background thread through
 * delegate BeginInvoke. Per-instance call lists throttle repeat requests for the same type and
 * region: one minute for prices and five for history. Market orders have no call list; instead a
 * stored fetch time keeps them for three hours. Table writes happen under a lock on the table
 * being changed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Globalization;
using System.Security.Cryptography;
using System.IO;
using System.Threading;
using Core;

namespace Pricing.DataSources
{
    /// <summary>
    /// The call lists are per instance, so two instances do not see each other's pending requests;
    /// the price, order and history tables are shared through Prices.
    /// </summary>
    public class Eve_Metrics:BaseDataSource
    {
        /// <summary>
        /// Recent item-price requests by type and region; the list object itself is the lock, and
        /// it is held for every lookup, add or remove.
        /// </summary>
        List<getPriceCall> getPriceCallCache = new List<getPriceCall>();
        /// <summary>
        /// Recent price-history requests, locked and used the same way as the price list but with a
        /// five-minute window.
        /// </summary>
        List<getPriceCall> getPriceHistoryCallCache = new List<getPriceCall>();

        public Eve_Metrics()
        {
            getPriceCallCache.Clear();
            getPriceHistoryCallCache.Clear();
        }

        /// <summary>
        /// Read on each use, so a changed setting takes effect on the next request.
        /// </summary>
        static string m_uri { get { return Properties.Settings.Default.EveMetricsUrl; } }
        static string AppKey = "YOUR_APP_KEY";
        /// <summary>
        /// Used for every decimal parse so the service's '.' decimal separator is read the same
        /// whatever the machine's culture.
        /// </summary>
        private static CultureInfo usLocale = new CultureInfo("en-US");

        /// <summary>
        /// The key parameter is appended directly, so the suffix must already end in '?' or
        /// '&amp;'; e.g. 'api/item.xml?type_ids=34&amp;region_ids=10000002&amp;' becomes base URL +
        /// that + 'key=' + key.
        /// </summary>
        private static string BuildUri(string suffix)
        {
            return m_uri + suffix + "key=" + AppKey;
        }

        /// <summary>
        /// Returns the stored price of the requested kind, or -1 when a fresh value has to be
        /// fetched first; in that case the fetch runs in the background and the caller should read
        /// again after the price-changed event.
        /// </summary>
        public override decimal GetItemPrice(int typeID, int regionID, PricingType type)
        {
            PricesDataSet.PricesTableRow pRow = Prices.PDataSet.PricesTable.FindByDataSourceIDRegionIDTypeID(
                                                (int)PricingSourceType.EveMetrics, regionID, typeID);
            // A fetch starts only when the source is enabled, the region ID is above 10 and the
            // row is missing, has no LastUpdated or is over five minutes old; e.g. LastUpdated
            // 12:00 UTC and now 12:06 UTC gives 12:05 < 12:06, so it refetches.
            if ((Enabled && regionID > 10 && ((pRow == null) || (pRow.IsLastUpdatedNull()) || (pRow.LastUpdated.AddMinutes(5) < DateTime.Now.ToUniversalTime()))))
            {
                LoadItemPrice(typeID, regionID, true);
                return -1;
            }
            else return base.GetItemPrice(pRow, type);
        }

        /// <summary>
        /// Builds the item query and either runs the load on the calling thread or hands it to a
        /// background thread.
        /// </summary>
        public override void LoadItemPrice(int typeID, int regionID, bool async)
        {
            if (!Enabled) return;
            string suffix = "api/item.xml?type_ids=" + typeID.ToString();
            if (regionID > 0) suffix += "&region_ids=" + regionID.ToString() + "&";
            // The suffix is built before this check, but regions 10 and below never reach a
            // request.
            if (regionID <= 10) return;

            if (async)
            {
                // BeginInvoke gets no callback or state, so the caller learns of the result only
                // through the price-changed event.
                LoadItemPriceDelegate lost = LoadItemPrice;
                lost.BeginInvoke(BuildUri(suffix), typeID, regionID,null,null);
            }
            else LoadItemPrice(BuildUri(suffix), typeID, regionID);
           
        }

        /// <summary>
        /// Does the throttled fetch, parse and store for one type and region; it may run on a
        /// background thread.
        /// </summary>
        void LoadItemPrice(string uri, int typeID, int regionID)
        {
            if (uri == string.Empty) return;
            getPriceCall pc=null;
            //Update our call cache.
            lock (getPriceCallCache)
            {
                // Checking and adding under one lock stops two threads for the same pair from both
                // fetching.
                if (getPriceCacheContains(typeID, regionID))
                {
                    return;
                }
                pc = new getPriceCall(typeID, regionID);
                getPriceCallCache.Add(pc);
            }

            string xmlResult = "";
            xmlResult = WebInterface.HttpGetData(uri);

            if (xmlResult == string.Empty)
            {
                // An empty reply is retried up to five more times, 500 ms apart, so one call makes
                // at most six requests and sleeps up to 2.5 seconds.
                int ctr = 0;
                do
                {
                    Thread.Sleep(500);
                    ctr++;
                    xmlResult = WebInterface.HttpGetData(uri);
                } while (xmlResult == string.Empty && ctr < 5);
                if (xmlResult==string.Empty)
                {
                    // Removing the entry after a total failure lets the next call try at once
                    // instead of waiting out the minute.
                    lock (getPriceCallCache)
                    {
                        getPriceCallCache.Remove(pc);
                    }
                    return;
                }
            }
            //Get the prices from the web.
            XmlDocument doc = new XmlDocument();
            // With no resolver, no external DTDs or entities referenced by the response are
            // fetched.
            doc.XmlResolver = null;
            try
            {
                doc.LoadXml(xmlResult);
            }
            catch (Exception xe)
            {
                // After a parse failure the call entry stays, so the same pair is not requested
                // again until that entry is over a minute old.
                NotificationLog.RaiseNotifyEvent(null, "Eve-Metrics", 
                    NotificationLog.NotificationLevel.Error, xe.InnerException +
                    xe.StackTrace + "\rtype=" + typeID.ToString() +
                    " LoadXml parameter\r" + xmlResult);
                return;
            }
            //File it away into our prices table.
            lock (Prices.PDataSet.PricesTable) //don't let two writers write to the table at once.
            {
                bool isNew = false;
                PricesDataSet.PricesTableRow pritem = 
                    Prices.PDataSet.PricesTable.FindByDataSourceIDRegionIDTypeID(
                        (int)PricingSourceType.EveMetrics, regionID, typeID);
                if (pritem == null)
                {
                    isNew = true;
                    pritem = Prices.PDataSet.PricesTable.NewPricesTableRow();
                }
                // This service supplies none of these three columns, so they are reset to zero on
                // every load.
                pritem.BuyLast = 0;
                pritem.SellOptimal = 0;
                pritem.BuildCost = 0;

                // Only the first sell element and the first buy element are read, even when the
                // reply holds several regions.
                XmlNodeList sellnodes = doc.SelectNodes("/evemetrics/type/region/sell");
                XmlNodeList buynodes = doc.SelectNodes("/evemetrics/type/region/buy");
                try
                {

                    if (sellnodes != null && sellnodes.Count > 0)
                    {
                        // Children of the sell element fill the Buy columns and children of the
                        // buy element fill the Sell columns; other child names are ignored.
                        foreach (XmlNode xn in sellnodes[0].ChildNodes)
                        {
                            switch (xn.Name)
                            {
                                case "average":
                                    pritem.BuyMean = Convert.ToDecimal(xn.InnerText, usLocale);
                                    break;
                                case "maximum":
                                    pritem.BuyHigh = Convert.ToDecimal(xn.InnerText, usLocale);
                                    break;
                                case "minimum":
                                    pritem.BuyLow = Convert.ToDecimal(xn.InnerText, usLocale);
                                    break;
                                case "median":
                                    pritem.BuyMedian = Convert.ToDecimal(xn.InnerText, usLocale);
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                    if (buynodes != null && buynodes.Count > 0)
                    {
                        foreach (XmlNode xn in buynodes[0].ChildNodes)
                        {
                            switch (xn.Name)
                            {
                                case "average":
                                    pritem.SellMean = Convert.ToDecimal(xn.InnerText, usLocale);
                                    break;
                                case "maximum":
                                    pritem.SellHigh = Convert.ToDecimal(xn.InnerText, usLocale);
                                    break;
                                case "minimum":
                                    pritem.SellLow = Convert.ToDecimal(xn.InnerText, usLocale);
                                    break;
                                case "median":
                                    pritem.SellMedian = Convert.ToDecimal(xn.InnerText, usLocale);
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                    // Key columns and the update time are set last, after all prices have parsed.
                    pritem.RegionID = regionID;
                    pritem.TypeID = typeID;
                    pritem.LastUpdated = DateTime.Now.ToUniversalTime();
                    pritem.DataSourceID = (int)PricingSourceType.EveMetrics;
                    
                    // A new row is added to the table; an existing row was changed in place, so
                    // only its changes are accepted.
                    if (isNew)
                        Prices.PDataSet.PricesTable.AddPricesTableRow(pritem);
                    else pritem.AcceptChanges();
                    //make sure
                    Prices.PDataSet.PricesTable.AcceptChanges();

                    //let the system know we have new prices avail.
                    Prices.RaisePriceChangedEvent(typeID, regionID);
                }
                catch (Exception xe)
                {
                    // A failed number conversion lands here: a new row is then never added, and an
                    // existing row keeps whichever columns were already set.
                    NotificationLog.RaiseNotifyEvent(0, "LoadItemPrice", NotificationLog.NotificationLevel.Error,
                       xe.Message + xe.StackTrace);
                }
            } //end prices lock;
        }

        /// <summary>
        /// Unlike prices and history, orders are fetched for any region ID, and no call list is
        /// used; freshness is checked inside LoadMarketOrders.
        /// </summary>
        public override void GetMarketOrders(int typeID, int regionID, bool async)
        {
            if (!Enabled) return;
            string suffix = "api/orders.xml?type_ids=" + typeID.ToString();
            if (regionID > 0) suffix += "&region_ids=" + regionID.ToString() + "&";
            
            if (async)
            {
                LoadMarketOrdersDelegate loMO = LoadMarketOrders;
                loMO.BeginInvoke(BuildUri(suffix), typeID, regionID,null,null);
            }
            else LoadMarketOrders(BuildUri(suffix),typeID, regionID);
        }

        /// <summary>
        /// Replaces all stored orders from this source for one type and region with those in the
        /// reply, at most once every three hours.
        /// </summary>
        static void LoadMarketOrders(string uri, int typeID, int regionID)
        {
            PricesDataSet.OrdersCacheTimeRow oct = 
                Prices.PDataSet.OrdersCacheTime.FindBytypeIDregionIDDataSourceID(
                typeID, regionID,(int)PricingSourceType.EveMetrics);

            // Fresh means fetched within three hours; e.g. lastUpdated 09:30 UTC and now 12:00 UTC
            // gives a 09:00 cutoff, so nothing is fetched.
            if (oct != null && oct.lastUpdated > DateTime.Now.ToUniversalTime().AddHours(-3)) return;//still fresh.
            string xmlResult = "";
            xmlResult = WebInterface.HttpGetData(uri);
            // An empty reply is not retried and leaves the stored fetch time as it was.
            if (xmlResult == string.Empty) return;

            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            try
            {
                doc.LoadXml(xmlResult);
            }
            catch (Exception xe)
            {
                NotificationLog.RaiseNotifyEvent(null, "Eve-Metrics",
                    NotificationLog.NotificationLevel.Error, xe.Message +
                    xe.StackTrace + "\rtype=" + typeID.ToString() +
                    " LoadXml parameter\r" + xmlResult);
                return;
            }

            XmlNodeList orderNodes = 
                doc.SelectNodes("//orders/order");

            lock (Prices.PDataSet.Orders)
            {
                // Existing orders are removed first so orders no longer in the reply do not
                // linger.
                ClearTypeOrders(typeID, regionID);
                for (int i = 0; i < orderNodes.Count; i++)
                {
                    // The reply carries no item type on each order, so the requested type is set
                    // on every order read.
                    MarketOrderClass mo = MarketOrderClass.Deserialize(orderNodes[i]);
                    // An order that cannot be read is skipped.
                    if (mo == null) continue;
                    mo.TypeID = typeID;
                    PricesDataSet.OrdersRow oRow = Prices.PDataSet.Orders.FindByorderID(mo.OrderID);
                    // After the clear, a match is an order ID already stored under another type,
                    // region or source, or repeated in this reply; it is overwritten only when the
                    // new remaining volume is smaller.
                    if (oRow != null)
                    {
                        if (oRow.volRemaining > mo.VolRemaining)
                        { //update the oRow
                            MarketOrderClass.SetOrdersRow(mo, ref oRow);
                        }
                    }
                    else
                    {
                        oRow = Prices.PDataSet.Orders.NewOrdersRow();
                        MarketOrderClass.SetOrdersRow(mo, ref oRow);
                        Prices.PDataSet.Orders.AddOrdersRow(oRow);
                    }
                } //for    
                // The fetch time is written after the orders are stored, so a failed load leaves the
                // old time or none. It is looked up again under the lock, as a load running at the
                // same time may have added it.
                oct = Prices.PDataSet.OrdersCacheTime.FindBytypeIDregionIDDataSourceID(
                    typeID, regionID,(int)PricingSourceType.EveMetrics);
                if (oct != null)
                    oct.lastUpdated = DateTime.Now.ToUniversalTime();
                else Prices.PDataSet.OrdersCacheTime.AddOrdersCacheTimeRow(typeID, regionID,
                    DateTime.Now.ToUniversalTime(),(int)PricingSourceType.EveMetrics);
                // Accepting changes commits both the inserted orders and the new fetch time.
                Prices.PDataSet.Orders.AcceptChanges();
                Prices.PDataSet.OrdersCacheTime.AcceptChanges();
            } //tablelock
        }

        /// <summary>
        /// The caller must hold the Orders lock; the matches are copied to a list before deleting
        /// so the table is not changed while the query enumerates it, and AcceptChanges then drops
        /// the deleted rows for good.
        /// </summary>
        static void ClearTypeOrders(int typeID, int regionID)
        {
            var orders = from w in Prices.PDataSet.Orders
                         where w.typeID == typeID && w.regionID == regionID 
                         && w.DataSourceID == (int)PricingSourceType.EveMetrics
                         select w;
            List<PricesDataSet.OrdersRow> ol = orders.ToList();
            for (int i = 0; i < ol.Count; i++) ol[i].Delete();
            Prices.PDataSet.Orders.AcceptChanges();
        }

        /// <summary>
        /// Must be called with getPriceCallCache locked. An entry matches when its time plus one
        /// minute is later than now; e.g. an entry at 12:00:30 is still active at 12:01:10. A stale
        /// match is remembered, and only the last one seen is removed.
        /// </summary>
        protected bool getPriceCacheContains(int typeID, int regionID)
        {
            getPriceCall toremove = null;
            DateTime now = DateTime.Now;
            foreach(getPriceCall pc in getPriceCallCache)
            {
                if (pc.typeID != typeID) continue;
                if (pc.regionID != regionID) continue;
                if (pc.dt.AddMinutes(1) > now)
                    return true;
                toremove=pc;
            }
            if (toremove != null)
                getPriceCallCache.Remove(toremove);
            return false;
        }

        /// <summary>
        /// History is always loaded in the background and covers 60 days; regions 10 and below are
        /// skipped after the suffix is built.
        /// </summary>
        public override void LoadPriceHistory(int typeID, int regionID)
        {
            if (!Enabled) return;
            string suffix = "api/history.xml?type_ids=" + typeID.ToString();
            if (regionID > 0) suffix += "&region_ids=" + regionID.ToString();
            suffix += "&days=60&";
            if (regionID <= 10) return;

            LoadPriceHistoryDelegate getdelegate = LoadPriceHistory;
            getdelegate.BeginInvoke(BuildUri(suffix), typeID, regionID,null,null);
        }

        /// <summary>
        /// Same rule as getPriceCacheContains but with a five-minute window; must be called with
        /// getPriceHistoryCallCache locked.
        /// </summary>
        protected bool getPriceHistoryCacheContains(int typeID, int regionID)
        {
            getPriceCall toremove = null;
            DateTime now = DateTime.Now;
            foreach (getPriceCall pc in getPriceHistoryCallCache)
            {
                if (pc.typeID != typeID) continue;
                if (pc.regionID != regionID) continue;
                if (pc.dt.AddMinutes(5) > now)
                    return true;
                toremove = pc;
            }
            if (toremove != null)
                getPriceHistoryCallCache.Remove(toremove);
            return false;
        }

        /// <summary>
        /// Fetches history days and adds those not yet stored.
        /// </summary>
        void LoadPriceHistory(string uri, int typeID, int regionID)
        {
            if (uri == string.Empty) return;
            getPriceCall pc = null;
            //Update our call cache.
            lock (getPriceHistoryCallCache)
            {
                if (getPriceHistoryCacheContains(typeID, regionID))
                {
                    return;
                }
                pc = new getPriceCall(typeID, regionID);
                getPriceHistoryCallCache.Add(pc);
            }

            string xmlResult = "";
            xmlResult = WebInterface.HttpGetData(uri);
            // There is no retry here; the entry is dropped so a later call can try again at once.
            if (xmlResult == string.Empty)
            {
                lock (getPriceHistoryCallCache)
                {
                    getPriceHistoryCallCache.Remove(pc);
                }
                return;
            }
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            try
            {
                doc.LoadXml(xmlResult);
            }
            catch (Exception xe)
            {
                NotificationLog.RaiseNotifyEvent(null, "Eve-Metrics",
                    NotificationLog.NotificationLevel.Error, xe.Message +
                    xe.StackTrace + "\rtype=" + typeID.ToString() +
                    " LoadXml parameter\r" + xmlResult);
                return;
            }

            // Matches day elements at any depth of the reply.
            XmlNodeList daynodes = doc.SelectNodes("//history/day");
            bool updated = false;
            lock (Prices.PDataSet.PriceHistory)
            {
                for (int i = 0; i < daynodes.Count; i++)
                {
                    HistoryClass histclass =
                        HistoryClass.Deserialize(daynodes[i]);
                    // A day that cannot be read is skipped.
                    if (histclass == null) continue;
                    histclass.TypeID = typeID;
                    histclass.RegionID = regionID;
                    PricesDataSet.PriceHistoryRow phRow = Prices.PDataSet.PriceHistory.FindBytypeIDregionIDDataSourceIDdate(
                                                                                    typeID, regionID, (int)PricingSourceType.EveMetrics, histclass.Date);
                    // A day already stored is never refreshed, so only new dates add rows and set
                    // the updated flag.
                    if (phRow == null)
                    {
                        phRow = Prices.PDataSet.PriceHistory.NewPriceHistoryRow();
                        HistoryClass.SetHistoryRow(histclass, ref phRow);
                        Prices.PDataSet.PriceHistory.AddPriceHistoryRow(phRow);
                        updated = true;
                    }
                    //no else //history isnt updated. record exists.
                }// for
            } //tablelock.
            // This commit runs after the table lock is released.
            Prices.PDataSet.PriceHistory.AcceptChanges();
            //we've updated atleast one record, let the controllers know
            if (updated) Prices.RaisePriceChangedEvent(typeID,regionID);
        }
        /// <summary>
        /// One market order read from an order element: most fields come from its attributes, while
        /// Price comes from the element text in Deserialize.
        /// </summary>
        [Serializable()]
        [XmlRoot(ElementName = "order", DataType ="decimal")]
        public class MarketOrderClass
        {
            private int m_orderID;
            private int m_typeID;
            private int m_regionID;
            private int m_stationID;
            private int m_range;
            /// <summary>
            /// Raw text of the sell attribute; Sell reads and writes it.
            /// </summary>
            private string m_sell;
            private decimal m_price;
            private int m_volEntered;
            private decimal m_volRemaining;
            private string m_issued;
            private string m_expires;
            private int m_systemID;

            
            [XmlAttribute(AttributeName = "id",DataType="int")]
            public int OrderID
            {
                get { return m_orderID; }
                set { m_orderID = value; }
            }
            public int TypeID
            {
                get { return m_typeID; }
                set { m_typeID = value; }
            }
            [XmlAttribute(AttributeName = "region_id",DataType="int")]
            public int RegionID
            {
                get { return m_regionID; }
                set { m_regionID = value; }
            }
            [XmlAttribute(AttributeName = "system_id", DataType = "int")]
            public int SystemID
            {
                get { return m_systemID; }
                set { m_systemID = value; }
            }

            [XmlAttribute(AttributeName = "station_id",DataType="int")]
            public int StationID
            {
                get { return m_stationID; }
                set { m_stationID = value; }
            }
            [XmlAttribute(AttributeName = "range",DataType="int")]
            public int Range
            {
                get { return m_range; }
                set { m_range = value; }
            }
            [XmlAttribute(AttributeName = "sell",DataType="string")]
            public string SellString
            { 
                get {return m_sell;}
                set {m_sell=value;}
            }
            [XmlIgnore()]
            public bool Sell
            {
                // True only when the attribute text is exactly "sell"; any other value, or none,
                // gives false.
                get { return m_sell=="sell";}
                set { if (value) m_sell = "sell"; else m_sell=""; }
            }
            [XmlIgnore()]
            public decimal Price
            {
                get { return m_price; }
                set { m_price = value; }
            }
            
            [XmlAttribute(AttributeName = "initial_volume",DataType="int")]
            public int VolEntered
            {
                get { return m_volEntered; }
                set { m_volEntered = value; }
            }
            /// <summary>
            /// Read as a decimal here but truncated to an int when stored in a row.
            /// </summary>
            [XmlAttribute(AttributeName = "available_volume",DataType="decimal")]
            public decimal VolRemaining
            {
                get { return m_volRemaining; }
                set { m_volRemaining = value; }
            }
            [XmlAttribute(AttributeName = "issued_at", DataType = "string")]
            public string IssuedString
            {
                get { return m_issued; }
                set { m_issued = value; }
            }
            [XmlIgnore()]
            public DateTime Issued
            {
                // Tries the exact pattern "yyyy-MM-dd HH:mm:ss UTC" as universal time first, then
                // a general parse with the current culture.
                get
                {
                    //been getting two different formats. ???
                    string s = "yyyy-MM-dd HH:mm:ss UTC";
                    DateTime retVal = DateTime.Now;
                    if (!DateTime.TryParseExact(m_issued, s, 
                        null, System.Globalization.DateTimeStyles.AssumeUniversal | System.Globalization.DateTimeStyles.AdjustToUniversal, out retVal))
                    {
                        // If this also fails, retVal becomes DateTime.MinValue, which is then
                        // returned marked as UTC.
                        DateTime.TryParse(m_issued, out retVal);
                    }
                    return DateTime.SpecifyKind(retVal,DateTimeKind.Utc);
                }
                set
                {
                    // The setter writes the current culture's default format, which the getter can
                    // read back only through the general parse.
                    m_issued = value.ToString();
                }
            }
            [XmlAttribute(AttributeName = "expires_at", DataType = "string")]
            public string ExpiresString
            {
                get { return m_expires; }
                set { m_expires = value; }
            }
            [XmlIgnore()]
            public DateTime Expires
            {
                get
                {
                    //been getting two different formats. ???
                    string s = "yyyy-MM-dd HH:mm:ss UTC";
                    DateTime retVal = DateTime.Now;
                    if (!DateTime.TryParseExact(m_expires, s,
                        null, System.Globalization.DateTimeStyles.AssumeUniversal | System.Globalization.DateTimeStyles.AdjustToUniversal, out retVal))
                    {
                        DateTime.TryParse(m_expires, out retVal);
                    }
                    return DateTime.SpecifyKind(retVal,DateTimeKind.Utc);
                }
                set
                {
                    m_expires = value.ToString();
                }
            }
            //No Attribute
            [XmlIgnore()]
            public string UniqueID
            {
                // A 16-byte MD5 hash of the issued time to the second, the station ID and the type
                // ID, as a 24-character Base64 string; orders sharing all three get the same
                // value.
                get
                {
                    byte[] b=Encoding.UTF8.GetBytes(Issued.ToString("yyyy-MM-dd HH:mm:ss")
                        + StationID.ToString() + TypeID.ToString() );
                    byte[] c = MD5.Create().ComputeHash(b);
                    return Convert.ToBase64String(c);
                }
            }

            /// <summary>
            /// Copies one order into a row and marks it as from this source.
            /// </summary>
            public static void SetOrdersRow(Eve_Metrics.MarketOrderClass oclass,
                                    ref PricesDataSet.OrdersRow orow)
            {
                orow.orderID = oclass.OrderID;
                orow.uniqueID = oclass.UniqueID;
                orow.typeID = oclass.TypeID;
                orow.regionID = oclass.RegionID;
                orow.stationID = oclass.StationID;
                orow.range = oclass.Range;
                orow.bid = oclass.Sell;
                orow.price = oclass.Price;
                orow.volEntered = oclass.VolEntered;
                // The remaining volume is truncated, e.g. 12.7 is stored as 12.
                orow.volRemaining = (int)oclass.VolRemaining;
                orow.issued = oclass.Issued;
                // Whole days between issue and expiry, e.g. 90 days and 5 hours is stored as 90.
                orow.duration = (oclass.Expires - oclass.Issued).Days;
                orow.DataSourceID = (int)PricingSourceType.EveMetrics;
            }

            /// <summary>
            /// Returns null on any failure, such as bad attributes or non-numeric text, so callers
            /// can skip that order.
            /// </summary>
            public static MarketOrderClass Deserialize(XmlNode xele)
            {
                try
                {
                    XmlSerializer
                    serializer = new XmlSerializer(typeof(MarketOrderClass));
                    MarketOrderClass moc = serializer.Deserialize(new XmlNodeReader(xele)) as MarketOrderClass;
                    if (moc != null)
                    {
                        // The price is the element's text parsed with the en-US culture; a failure
                        // here also ends in the null return.
                        moc.Price = Convert.ToDecimal(xele.InnerText, Eve_Metrics.usLocale);
                    }
                    return moc;
                }
                catch
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// One day of price history from a day element: the statistics come from its attributes and
        /// the date from its text.
        /// </summary>
        [Serializable()]
        [XmlRoot(ElementName = "day")]
        public class HistoryClass
        {
            private decimal
            m_average;
            private decimal
            m_maximum;
            private decimal
            m_minimum;
            private decimal
            m_movement;
            private int
            m_orders;

            private DateTime
            m_date;
            private int m_typeID;
            private int m_regionID;

            [XmlAttribute(AttributeName = "average", DataType = "decimal")]
            public decimal Average
            {
                get { return m_average; }
                set { m_average = value; }
            }
            [XmlAttribute(AttributeName = "maximum", DataType = "decimal")]
            public decimal Maximum
            {
                get { return m_maximum; }
                set { m_maximum = value; }
            }
            [XmlAttribute(AttributeName = "minimum", DataType = "decimal")]
            public decimal Minimum
            {
                get { return m_minimum; }
                set { m_minimum = value; }
            }
            [XmlAttribute(AttributeName = "movement", DataType = "decimal")]
            public decimal Movement
            {
                get { return m_movement; }
                set { m_movement = value; }
            }
            [XmlAttribute(AttributeName = "orders", DataType = "int")]
            public int Orders
            {
                get { return m_orders; }
                set { m_orders = value; }
            }

            public int TypeID
            {
                get { return m_typeID; }
                set { m_typeID = value; }
            }
            public int RegionID
            {
                get { return m_regionID; }
                set { m_regionID = value; }
            }

            /// <summary>
            /// Not mapped from an attribute; Deserialize fills it, and it is part of the key used
            /// to find an existing day row.
            /// </summary>
            public DateTime Date
            {
                get { return m_date; }
                set { m_date = value; }
            }

            /// <summary>
            /// Copies one day into a history row and marks it as from this source.
            /// </summary>
            public static void SetHistoryRow(Eve_Metrics.HistoryClass hclass,
                                    ref PricesDataSet.PriceHistoryRow hrow)
            {
                hrow.typeID = hclass.TypeID;
                hrow.regionID = hclass.RegionID;
                hrow.average = hclass.Average;
                hrow.maximum = hclass.Maximum;
                hrow.minimum = hclass.Minimum;
                hrow.movement = hclass.Movement;
                hrow.orders = hclass.Orders;
                hrow.date = hclass.Date;
                hrow.DataSourceID = (int)PricingSourceType.EveMetrics;

            }

            /// <summary>
            /// Returns null on any failure so callers can skip that day.
            /// </summary>
            public static HistoryClass Deserialize(XmlNode xele)
            {
                try
                {
                    XmlSerializer
                    serializer = new XmlSerializer(typeof(HistoryClass));
                    HistoryClass hc = serializer.Deserialize(new XmlNodeReader(xele)) as HistoryClass;
                    if (hc != null)
                    {
                        // The date is read as "yyyy-MM-dd" in universal time, with a general parse
                        // as fallback; if both fail it is DateTime.MinValue, and the result is
                        // always marked UTC.
                        string s = "yyyy-MM-dd";
                        DateTime retVal = DateTime.Now;
                        if (!DateTime.TryParseExact(xele.InnerText, s,
                            null, System.Globalization.DateTimeStyles.AssumeUniversal | System.Globalization.DateTimeStyles.AdjustToUniversal, out retVal))
                        {
                            DateTime.TryParse(xele.InnerText, out retVal);
                        }
                        hc.Date = DateTime.SpecifyKind(retVal ,DateTimeKind.Utc);                        
                    }
                    return hc;
                }
                catch
                {
                    return null;
                }
            }
        }
        /// <summary>
        /// These signatures match the private loaders so each can be started with BeginInvoke.
        /// </summary>
        private delegate void LoadItemPriceDelegate(string uri, int typeID, int regionID);
        private delegate void LoadMarketOrdersDelegate(string uri, int typeID, int regionID);
        private delegate void LoadPriceHistoryDelegate(string uri, int typeID, int regionID);
    }
}
