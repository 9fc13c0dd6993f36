/*
 * Keeps a local copy of an entity's wallet transactions and derives buy and sell price figures per
 * item type from it. At start-up a saved XML file is read into the entity's transaction table. An
 * update runs on a background delegate. It pages through the API with a beforeTransID cursor
 * (corporations also step through account keys 1000 to 1006), merges rows into the table and
 * collects the type IDs it touched. For each such type the price row for data source 0 and region
 * 1 is deleted and rebuilt from transactions pooled over all entities under the same parent. When
 * the background work ends, the callback writes the table back to the XML file and logs the
 * outcome.
 */
using System;
using System.Collections.Generic;
using Core;
using System.Runtime.Remoting.Messaging;
using Pricing;
using System.Xml;
using System.IO;
using System.Data;
using EveAPI.API;
using System.Linq;

namespace EveAPI
{
    public static class Transactions
    {
        /// <summary>
        /// Relative API path, which UpdateTransactions prefixes with "corp/" or "char/" depending
        /// on the entity type.
        /// </summary>
        private static string m_uri = "WalletTransactions.xml.aspx";
        public static string URI { get { return m_uri; } }
        /// <summary>
        /// Passed to CreateRequest as the full-key flag on every page request.
        /// </summary>
        public static bool RequiresFullKey { get { return true; } }

        #region Render
        //Loads the transaction xml if it exists already
        public static void InitialTransactionLoad(BaseEntity entity)
        {
            // Same file that EndUpdateTransactions writes, so this reloads the table saved by the
            // last finished update.
            System.IO.FileInfo fi = new System.IO.FileInfo(Path.Combine(entity.FolderPath, "Transactions.xml"));
            if (!fi.Exists)
                return;
            try
            {
                // Locked on the table itself, the same object BuildTransactionPrices and
                // ParseTransactionRows lock, so a concurrent update cannot read or add rows
                // mid-load.
                lock (entity.API.WalletTransactions)
                {
                    entity.API.WalletTransactions.ReadXml(fi.FullName);
                    // Marks the loaded rows as unchanged, so only rows added later by an update
                    // show as changes.
                    entity.API.WalletTransactions.AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                // A missing file returns silently above. An unreadable one is only logged, so
                // start-up carries on instead of throwing.
                NotificationLog.RaiseNotifyEvent(entity, "InitialTransactionLoad", NotificationLog.NotificationLevel.Error, ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Sort comparison: nulls first, then ascending by absolute price, so a price stored as -7
        /// sorts as 7; prices 3, -7, 5 sort as 3, 5, -7.
        /// </summary>
        private static int CompareWTR(EntityDataset.WalletTransactionsRow x, EntityDataset.WalletTransactionsRow y)
        {
            if (x == null)
                if (y == null)
                    return 0;
                else
                    return -1;
            else
                if (y == null)
                    return 1;
                else
                {
                    decimal xp;
                    if (x.price < 0)
                        xp = x.price * -1;
                    else
                        xp = x.price;
                    decimal yp;
                    if (y.price < 0)
                        yp = y.price * -1;
                    else
                        yp = y.price;
                    return xp.CompareTo(yp);
                }
        }

        /// <summary>
        /// Appends a new price row for typeID and does not remove an old one, so the caller must
        /// delete any existing row with source 0, region 1 and this type first. The first pass over
        /// the sorted rows totals volume and value and finds low, high and the latest buy. The
        /// second pass walks the cumulative quantity to a quantity-weighted median.
        /// </summary>
        public static void BuildTransactionPrices(BaseEntity entity, int typeID)
        {
            //Calculate best buys and sells
            int sellVolume = 0;
            int buyVolume = 0;
            decimal sellSum = 0;
            decimal buySum = 0;
            decimal sellMedian = 0;
            decimal buyMedian = 0;
            decimal sellHigh = 0;
            decimal sellLow = 0;
            decimal buyHigh = 0;
            decimal buyLow = 0;
            decimal buyLast = 0;
            List<EntityDataset.WalletTransactionsRow> wtrs = new List<EntityDataset.WalletTransactionsRow>();
            // Prices are pooled across every entity under the same parent, not just this one, so
            // one entity's update recomputes shared figures.
            // Each table is read under its lock, as another entity's update may be adding to it.
            foreach (BaseEntity be in entity.Parent.EntityList)
                lock (be.API.WalletTransactions)
                    wtrs.AddRange(be.API.WalletTransactions.Where(w => w.typeID == typeID));
            wtrs.Sort(CompareWTR);

            DateTime buyLastDate = new DateTime(0);
            foreach (EntityDataset.WalletTransactionsRow wtr in wtrs)
            {
                decimal tprice;
                if (wtr.price < 0)
                    tprice = wtr.price * -1;
                else
                    tprice = wtr.price;
                if (wtr.transactionType == "sell")
                {
                    sellVolume += wtr.quantity;
                    sellSum += (wtr.quantity * tprice);
                    // Rows are sorted ascending, so the first sell row gives the low; a zero price
                    // leaves it 0 and the next row sets it.
                    if (sellLow == 0)
                        sellLow = tprice;
                    // The test uses the unsigned price, as the low and the sort do.
                    if (tprice > sellHigh)
                        sellHigh = tprice;
                }
                else
                {
                    buyVolume += wtr.quantity;
                    buySum += (wtr.quantity * tprice);
                    if (buyLow == 0)
                        buyLow = tprice;
                    if (tprice > buyHigh)
                        buyHigh = tprice;
                    // The last buy follows the newest date, not the sort order, and keeps its sign
                    // until it is made positive before storing.
                    if (wtr.transactionDateTime > buyLastDate)
                    {
                        buyLast = wtr.price;
                        buyLastDate = wtr.transactionDateTime;
                    }
                }
            }

            decimal sellTemp = 0;
            decimal buyTemp = 0;
            decimal tempSellMiddle = 0;
            decimal tempSellMiddleQty = 0;
            decimal tempBuyMiddle = 0;
            decimal tempBuyMiddleQty = 0;
            foreach (EntityDataset.WalletTransactionsRow wtr in wtrs)
            {
                decimal tprice;
                if (wtr.price < 0)
                    tprice = wtr.price * -1;
                else
                    tprice = wtr.price;
                if (wtr.transactionType == "sell")
                {
                    sellTemp += wtr.quantity;
                    // sellVolume / 2 is integer division. For quantities 2 and 2 at 10 and 20 the
                    // half is 2: the first row lands on it exactly and is held, then the second
                    // gives (20 + 40) / 4 = 15. For quantities 1 and 5 at 10 and 20 the half is 3,
                    // nothing is held, and the median is 20.
                    if (sellTemp == sellVolume / 2 && sellMedian == 0)
                    {
                        tempSellMiddleQty = wtr.quantity;
                        tempSellMiddle = wtr.quantity * tprice;
                    }
                    else if (sellTemp >= sellVolume / 2 && sellMedian == 0)
                    {
                        if (tempSellMiddleQty != 0)
                        {
                            sellMedian = (tempSellMiddle + (tprice * wtr.quantity)) / (tempSellMiddleQty + wtr.quantity);
                        }
                        else
                            sellMedian = tprice;
                    }
                }
                else
                {
                    buyTemp += wtr.quantity;
                    // Same median walk as for sells, on the buy side.
                    if (buyTemp == buyVolume / 2 && buyMedian == 0)
                    {
                        tempBuyMiddleQty = wtr.quantity;
                        tempBuyMiddle = wtr.quantity * tprice;
                    }
                    else if (buyTemp >= buyVolume / 2 && buyMedian == 0)
                    {
                        if (tempBuyMiddleQty != 0)
                        {
                            buyMedian = (tempBuyMiddle + (tprice * wtr.quantity)) / (tempBuyMiddleQty + wtr.quantity);
                        }
                        else
                            buyMedian = tprice;
                    }
                }
            }

            // Source 0 and region 1 are the same pair that UpdateTransactions looks up and deletes
            // before calling this.
            PricesDataSet.PricesTableRow ptr = Prices.PDataSet.PricesTable.NewPricesTableRow();
            ptr.DataSourceID = 0;
            ptr.RegionID = 1;
            ptr.TypeID = typeID;
            ptr.BuyHigh = buyHigh;
            ptr.BuyLow = buyLow;
            ptr.BuyMedian = buyMedian;
            ptr.BuyMean = 0;
            // Means stay 0 when there is no volume, which avoids dividing by zero.
            if (buyVolume != 0)
                ptr.BuyMean = buySum / buyVolume;
            ptr.SellHigh = sellHigh;
            ptr.SellLow = sellLow;
            ptr.SellMedian = sellMedian;
            ptr.SellMean = 0;
            if (sellVolume != 0)
                ptr.SellMean = sellSum / sellVolume;
            // buyLast was taken as the signed price, so it is made positive here to match the
            // other figures.
            if (buyLast < 0)
                buyLast *= -1;
            ptr.BuyLast = buyLast;
            ptr.LastUpdated = DateTime.Now.ToUniversalTime();
            Prices.PDataSet.PricesTable.AddPricesTableRow(ptr);
            Prices.PDataSet.PricesTable.AcceptChanges();
        }
        #endregion

        #region Update
        private delegate void UpdateTransactionsDelegate(BaseEntity entity);
        /// <summary>
        /// BeginInvoke runs UpdateTransactions on a pool thread. The entity is also passed as the
        /// async state so EndUpdateTransactions can find it.
        /// </summary>
        public static void BeginUpdateTransactions(BaseEntity entity)
        {
            if (entity == null)
                return;
            UpdateTransactionsDelegate del = new UpdateTransactionsDelegate(UpdateTransactions);
            del.BeginInvoke(entity, new AsyncCallback(EndUpdateTransactions), entity);
        }

        /// <summary>
        /// Returns early without an entity, a parent or a character ID; the completion callback
        /// still saves the table then.
        /// </summary>
        private static void UpdateTransactions(BaseEntity entity)
        {
            if (entity == null || entity.Parent == null)
                return;
            string requestURI;
            if (entity.GetType() == typeof(Corporation))
                requestURI = "corp/" + URI;
            else
                requestURI = "char/" + URI;

            // Cursor 0 asks for the newest page; 1000 is the first account key.
            long beforeTransID = 0L;
            int accountKey = 1000;
            bool bDone = false;

            List<int> changedTypeIDs = new List<int>();
            int characterID = entity.APICharID(APITypes.Transactions); ;
            if (characterID == 0)
                return;
            while (!bDone)
            {
                string args = String.Format("characterid={0}&accountKey={1}&beforeTransID={2}", characterID, accountKey, beforeTransID);

                APIResult result = APICalls.CreateRequest(entity.Parent, requestURI, RequiresFullKey, args);
                // Keeps the later of the stored and returned cache times, so the stored time only
                // moves forward.
                if (entity.Caches[APITypes.Transactions] <= result.CachedUntil)
                    entity.Caches[APITypes.Transactions] = result.CachedUntil;

                // An error is logged but parsing still runs. If Xdoc is null, ParseTransactionRows
                // sets the cursor to 0, which ends this account key.
                if (!result)
                    NotificationLog.RaiseNotifyEvent(result, "Update Transactions", NotificationLog.NotificationLevel.Error, String.Format("Error Updating Transactions for {0}: {1}", entity.Name, result.ErrorMessage));

                ParseTransactionRows(entity, accountKey, ref beforeTransID, result.Xdoc, changedTypeIDs);
                if (beforeTransID == 0)
                    bDone = true;
                // Characters stop after key 1000. Corporations move on to the next key, starting
                // again from cursor 0, until key 1006 is done.
                if(bDone && entity.GetType() == typeof(Corporation) && accountKey<1006)
                {
                    accountKey++;
                    bDone = false;
                }
            }

            //for each type id changed
            //erase all records of that typeid from the table
            //regenerate that info
            //recreate all price entries
            lock (Prices.PDataSet.PricesTable)
            {
                // The prices table stays locked across every rebuild. Each type's old row is
                // deleted before BuildTransactionPrices adds the new one.
                foreach (int i in changedTypeIDs)
                {
                    PricesDataSet.PricesTableRow ptr = Prices.PDataSet.PricesTable.FindByDataSourceIDRegionIDTypeID(0, 1, i);
                    if (ptr != null)
                    {
                        ptr.Delete();
                    }

                    BuildTransactionPrices(entity, i);
                    Prices.RaisePriceChangedEvent(i, 1);
                }
                // Commits the deletions and additions together.
                Prices.PDataSet.PricesTable.AcceptChanges();
            }
        }

        /// <summary>
        /// Merges one page of rows into the entity's table. It then sets beforeTransID to the next
        /// cursor, or to 0 to stop paging this account.
        /// </summary>
        private static void ParseTransactionRows(BaseEntity entity, int accountKey, ref long beforeTransID, XmlDocument xdoc, List<int> changedTypeIDs)
        {
            if (entity == null || xdoc == null)
            {
                beforeTransID = 0;
                return;
            }
            EntityDataset.WalletTransactionsDataTable wtt = entity.API.WalletTransactions;
            //find our rows
            //loop through them
            //add them to the data set
            //find the smallest transactionid to use next
            //if it exists, set our beforeTransID to it
            //find the smallest date- if it is within the past 7 days, keep going
            //otherwise, end the call
            //each api call is 1000 transactions or however many covers the past 7 days
            //an external call is made to update the price table once we have all the information, up until the latest call
            EntityDataset.WalletTransactionsRow wt = null;
            // The smallest transaction ID in the page, which becomes the next beforeTransID cursor.
            long smallestTransID = long.MaxValue;
            DateTime earliestTransDate = DateTime.MaxValue;
            int numRows = 0;

            foreach (XmlNode xnode in xdoc.SelectNodes("//row"))
            {
                WalletTransactionClass wtc = WalletTransactionClass.Deserialize(xnode);
                // Rows that fail to deserialize are skipped and affect neither the counts nor the
                // cursor.
                if (wtc == null)
                    continue;
                // The account key comes from the request, not from the row.
                wtc.AccountKey = accountKey;
                // Known rows are refreshed and accepted at once, so only new rows show as changes.
                // They are not counted toward the page size. The table is locked while it changes,
                // as another entity's update may be reading it to build prices.
                lock (wtt)
                {
                    // Matches on UniqueID, so a row seen again updates the stored one rather than
                    // duplicating it.
                    if (wtt.FindByuniqueID(wtc.UniqueID) != null)
                    {
                        wt = wtt.FindByuniqueID(wtc.UniqueID);
                        WalletTransactionClass.SetWalletTransactionRow(wtc, ref wt);
                        wt.AcceptChanges();
                    }
                    else
                    {
                        wt = wtt.NewWalletTransactionsRow();
                        WalletTransactionClass.SetWalletTransactionRow(wtc, ref wt);
                        wtt.AddWalletTransactionsRow(wt);
                        numRows++;
                    }
                }

                // Type IDs are collected from every parsed row, new or refreshed, so their prices
                // are rebuilt either way.
                if (!changedTypeIDs.Contains(wtc.TypeID))
                    changedTypeIDs.Add(wtc.TypeID);
                if (smallestTransID > wtc.TransactionID)
                    smallestTransID = wtc.TransactionID;
                if (earliestTransDate > wtc.TransactionDateTime)
                    earliestTransDate = wtc.TransactionDateTime;
            }

            // Paging goes on only when exactly 1000 new rows arrived and the oldest is within 7
            // days. With 1000 new rows, the oldest 3 days old, the next page starts before the
            // smallest ID. With 400 rows, or any already-known rows in the page, paging stops.
            if (numRows != 1000 || DateTime.Now - earliestTransDate > new TimeSpan(7, 0, 0, 0))
                beforeTransID = 0L;
            else if (smallestTransID != long.MaxValue && smallestTransID > 0)
                beforeTransID = smallestTransID;
        }

        private static void EndUpdateTransactions(IAsyncResult iar)
        {
            BaseEntity entity = (BaseEntity)iar.AsyncState;
            if (entity == null)
                return;
            EntityDataset.WalletTransactionsDataTable wtt = entity.API.WalletTransactions;
            // The cast to AsyncResult recovers the delegate, whose EndInvoke must be called to
            // finish the BeginInvoke call.
            AsyncResult ar = (AsyncResult)iar;
            UpdateTransactionsDelegate del = (UpdateTransactionsDelegate)ar.AsyncDelegate;
            try
            {
                // EndInvoke rethrows any exception from UpdateTransactions. If that happens, the
                // save below is skipped and the error is logged.
                del.EndInvoke(iar);

                // The schema is written with the data so ReadXml in InitialTransactionLoad can
                // restore the typed columns.
                wtt.WriteXml(Path.Combine(entity.FolderPath, "Transactions.xml"), XmlWriteMode.WriteSchema, true);

                NotificationLog.RaiseNotifyEvent(entity, "Update Transactions", NotificationLog.NotificationLevel.Informational, String.Format("Transactions finished updating for {0}", entity.Name));
            }
            catch (Exception ex)
            {
                NotificationLog.RaiseNotifyEvent(entity, "Update Transactions", NotificationLog.NotificationLevel.Error, ex.Message + ex.StackTrace);
            }
        }
        #endregion

    }
}
