/*
 * Keeps an entity's market orders. InitialMarketOrdersLoad reads Orders.xml, and
 * BeginUpdateMarketOrders runs the update on a worker thread. A successful reply is merged into
 * the table by uniqueID under its lock and then saved. Each pass stamps lastUpdated and then sets
 * or clears expired from the order's state.
 */
using System;
using System.Xml;
using EveAPI.API;

namespace EveAPI
{
    /// <summary>
    /// Fetches the market orders into the Orders table; orders are kept by ID, and an order that
    /// is no longer open (orderState other than 0) gets the time it was first seen closed as
    /// expired.
    /// </summary>
    public static class MarketOrders
    {
        private static string m_uri = "MarketOrders.xml.aspx";
        private static string m_fileName = "Orders.xml";

        public static void InitialMarketOrdersLoad(BaseEntity entity)
        {
            EntityUpdate.InitialLoad(entity, entity.API.Orders, m_fileName);
        }

        public static void BeginUpdateMarketOrders(BaseEntity entity)
        {
            EntityUpdate.BeginUpdate(entity, UpdateMarketOrders);
        }

        private static void UpdateMarketOrders(BaseEntity entity)
        {
            APIResult result = EntityUpdate.Request(entity, APITypes.MarketOrders, m_uri, "");
            if (result) ParseMarketOrders(entity, result.Xdoc);
        }

        private static void ParseMarketOrders(BaseEntity entity, XmlDocument xdoc)
        {
            EntityDataset.OrdersDataTable data = entity.API.Orders;
            lock (data)
            {
                foreach (XmlNode n in xdoc.SelectNodes("/eveapi/result/rowset[@name='orders']/row"))
                {
                    MarketOrderClass order = MarketOrderClass.Deserialize(n);
                    if (order == null) continue;
                    // An order listed again updates its existing row, so it is never added twice.
                    EntityDataset.OrdersRow row = data.FindByuniqueID(order.UniqueID);
                    bool isNew = row == null;
                    if (isNew) row = data.NewOrdersRow();
                    MarketOrderClass.SetOrdersRow(order, ref row);
                    row.isCorp = entity is Corporation;
                    // Stamped before the expired check, because that check copies this value.
                    row.lastUpdated = DateTime.UtcNow;
                    // For example, an order first seen with orderState 2 at time T1 gets expired =
                    // T1. Seen closed again at T2, it keeps T1 because expired is no longer null.
                    // If it shows state 0 again, expired is cleared.
                    if (row.orderState == 0) row.SetexpiredNull();
                    else if (row.IsexpiredNull()) row.expired = row.lastUpdated;
                    // Only a new row is added, since an existing one is already in the table.
                    if (isNew) data.AddOrdersRow(row);
                }
                data.AcceptChanges();
            }
            EntityUpdate.Save(entity, data, m_fileName);
        }
    }
}
