/*
 * Tracks the settings and fuel of each corporation starbase and estimates hourly fuel use from
 * successive snapshots. BeginUpdateStarbaseDetails picks the starbases whose detail cache has
 * lapsed, limits repeat requests through the shared posUpdateList, and starts one asynchronous
 * request per POS. UpdateStarbaseDetails fetches the details, and then, under the Starbases lock,
 * ParseStarbaseDetails updates the starbase row and its fuel rows, raises StarbaseDataChanged and
 * removes the POS from posUpdateList. InitialStarbaseDetailsLoad loads the fuel from
 * StarbaseDetails.xml and PersistData saves it there. InitialStarbaseDetailsLoad must run before
 * any update, because it creates posUpdateList.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Data;
using EveAPI.API;
using System.Globalization;
using Core;

namespace EveAPI
{
    public static class StarbaseDetails
    {
        private static string m_uri = "StarbaseDetail.xml.aspx";
        private static string m_fileName = "StarbaseDetails.xml";
        /// <summary>
        /// Maps a POS itemID to the local time its latest request started. An entry stays until
        /// ParseStarbaseDetails removes it after a successful response, and every
        /// InitialStarbaseDetailsLoad replaces the whole dictionary with an empty one.
        /// </summary>
        private static Dictionary<int, DateTime> posUpdateList = null;

        private delegate void UpdateStarbaseDetailsDelegate(BaseEntity entity, int posID);
        public class StarbaseDataChangedEventArgs : EventArgs
        {
            public int PosID;
            public StarbaseDataChangedEventArgs(int posID)
            {
                PosID = posID;
            }

        }

        /// <summary>
        /// Raised once for each parsed POS, with its itemID and a null sender, on the pool thread
        /// that did the parsing.
        /// </summary>
        public static event EventHandler<StarbaseDataChangedEventArgs> StarbaseDataChanged;

        public static void RaiseStarbaseDataChangedEvent(int posID)
        {
            RaiseStarbaseDataChangedEvent(new StarbaseDataChangedEventArgs(posID));
        }
        private static void RaiseStarbaseDataChangedEvent(StarbaseDataChangedEventArgs args)
        {
            if (StarbaseDataChanged != null) StarbaseDataChanged(null, args);
        }


        public static string URI { get { return m_uri; } }
        public static bool RequiresFullKey { get { return true; } }

        /// <summary>
        /// A fixed US culture, so numeric fields parse the same way whatever the machine's locale.
        /// </summary>
        static CultureInfo usLocale = new CultureInfo("en-US");

        /// <summary>
        /// Saves only the fuel table; the starbase settings are not written here.
        /// </summary>
        public static void PersistData(BaseEntity entity)
        {
            EntityDataset.StarbaseFuelDataTable data = entity.API.StarbaseFuel;

            data.WriteXml(Path.Combine(entity.FolderPath, m_fileName), System.Data.XmlWriteMode.WriteSchema, true);

        }

        public static void InitialStarbaseDetailsLoad(BaseEntity entity)
        {
            FileInfo file = new FileInfo(Path.Combine(entity.FolderPath, m_fileName));
            try
            {
                if (file.Exists)
                {
                    entity.API.StarbaseFuel.ReadXml(file.FullName);
                    entity.API.StarbaseFuel.AcceptChanges();
                }
            }
            catch
            { }

            // Load errors are ignored, and the dictionary is created anyway, which also drops any
            // entries that were pending.
            posUpdateList = new Dictionary<int, DateTime>();
        }



        public static void BeginUpdateStarbaseDetails(BaseEntity entity)
        {
            if (entity == null) return;
            // Only an entity whose exact type is Corporation goes on; no other type gets starbase
            // details here.
            if (entity.GetType() != typeof(Corporation)) return;

            Dictionary<int, DateTime> posIDs = new Dictionary<int, DateTime>();


            lock (entity.API.Starbases)
            {
                foreach (EntityDataset.StarbasesRow sb in entity.API.Starbases)
                {
                    DateTime detailsCache;
                    try
                    {
                        // A null detailsCachedUntil makes the typed row accessor throw; the catch
                        // then uses the minimum date, so the POS counts as expired.
                        detailsCache = sb.detailsCachedUntil;
                    }
                    catch
                    {
                        detailsCache = DateTime.FromBinary(0);
                    }

                    // A POS is due once its cached expiry is more than three minutes in the past.
                    // For example, an expiry of 10:00 UTC qualifies from just after 10:03 UTC.
                    if (detailsCache < DateTime.Now.ToUniversalTime().AddMinutes(-3))
                    {
                        lock (posUpdateList)
                            if (!posUpdateList.ContainsKey(sb.itemID))
                            {
                                // This is the first request for this POS, so its start time is
                                // recorded and it is queued.
                                posUpdateList.Add(sb.itemID, DateTime.Now);
                                posIDs.Add(sb.itemID, DateTime.Now);
                                // Pushes the stored expiry five minutes forward from its old
                                // value, or from the minimum date above. For example, an expiry
                                // of 10:00 becomes 10:05.
                                sb.detailsCachedUntil = detailsCache.AddMinutes(5);
                                sb.AcceptChanges();
                            }
                            else
                            {
                                // The POS is already pending, so it is queued again only if its
                                // last request began more than a minute ago. A request started at
                                // 10:00:00 local time is sent again from just after 10:01:00;
                                // otherwise the earlier request is left to finish.
                                DateTime currentCache = posUpdateList[sb.itemID];
                                if (currentCache.AddMinutes(1) < DateTime.Now)
                                {
                                    sb.detailsCachedUntil = detailsCache.AddMinutes(5);
                                    sb.AcceptChanges();
                                    posIDs.Add(sb.itemID, DateTime.Now);
                                    posUpdateList[sb.itemID] = DateTime.Now;
                                }
                            }
                    }
                }
                entity.API.Starbases.AcceptChanges();
            }

            // Requests start only after the lock is released. Each runs on its own pool thread,
            // with no completion callback.
            foreach (int id in posIDs.Keys)
            {
                UpdateStarbaseDetailsDelegate d = new UpdateStarbaseDetailsDelegate(UpdateStarbaseDetails);
                d.BeginInvoke(entity, id, null, null);
            }
        }

        private static void UpdateStarbaseDetails(BaseEntity entity, int posID)
        {
            if (entity == null || entity.Parent == null) return;

            string requestURI;
            // This second check also stops any entity that is not a Corporation.
            if (entity.GetType() == typeof(Corporation)) requestURI = "corp/" + m_uri;
            else return;

            int charID = entity.APICharID(APITypes.Starbases);
            if (charID == 0) return;


            string apiOptions = string.Format("characterid={0}&itemid={1}", charID, posID);
            APIResult result = APICalls.CreateRequest(entity.Parent, requestURI, RequiresFullKey, apiOptions);

            // The row is looked up after the request returns, because the POS may have been
            // removed in the meantime.
            EntityDataset.StarbasesRow spos = entity.API.Starbases.FindByitemID(posID);

            // spos can be null, for example when you remove the pos 
            if (spos == null) return;

            // On failure the POS stays in posUpdateList and keeps its five-minute push. It can be
            // queued again once both the cache check and the one-minute rule pass.
            if (!result)
            {
                string name = spos.displayName;
                // An empty display name falls back to the item ID in the message.
                if (name.Equals("")) name = posID.ToString();
                NotificationLog.RaiseNotifyEvent(result, "Update StarbaseDetails",
                                                  NotificationLog.NotificationLevel.ERROR,
                                                  string.Format("Error Updating StarbaseDetails for {0} pos {1}: {2}", entity.Name, name, result.ErrorMessage));
            }
            else
            {
                lock (entity.API.Starbases)
                {
                    ParseStarbaseDetails(entity, spos, result);
                    // The cache time from the server replaces the five-minute push that was set
                    // when the request was queued.
                    spos.detailsCachedUntil = result.CachedUntil;
                }
            }
        }


        private static void ParseStarbaseDetails(BaseEntity entity, EntityDataset.StarbasesRow sb, APIResult apir)
        {
            if (entity == null || sb == null) return;

            XmlDocument xdoc = apir.Xdoc;
            if (xdoc == null) return;


            XmlNodeList nl = xdoc.SelectNodes("/eveapi/result/generalSettings/*");
            XmlNodeList combatNL = xdoc.SelectNodes("/eveapi/result/combatSettings/*");

            XmlNode node = xdoc.SelectSingleNode("/eveapi/result");
            // Stays empty unless the response holds a stateTimestamp; this later decides how
            // usePerHour is computed.
            string stateT = "";
            DateTime oldState = DateTime.FromBinary(0);
            DateTime newState = DateTime.FromBinary(0).AddHours(1);

            try
            {
                // oldState is read before the new timestamp overwrites the column, so it holds the
                // time of the previous snapshot. If the column is null, the typed accessor throws
                // and detailsCachedUntil is used.
                oldState = sb.detailStateTimestamp;
            }
            catch
            {
                oldState = sb.detailsCachedUntil;
            }

            // Any exception in this block, such as a missing result element or a field that will
            // not parse, ends the settings read early. The exception is swallowed, so the fuel is
            // still processed.
            try
            {
                // get name and state
                foreach (XmlNode n in node)
                {
                    if (n.Name == "stateTimestamp")
                    {
                        stateT = n.InnerText;
                        // The parsed time is labelled as UTC without any conversion.
                        newState = DateTime.SpecifyKind(DateTime.Parse(stateT), DateTimeKind.Utc);
                        sb.detailStateTimestamp = newState;
                        sb.AcceptChanges();
                        break;
                    }
                }

                foreach (XmlNode n in nl)
                {
                    switch (n.Name)
                    {
                        case "usageFlags":
                            sb.usageFlags = Convert.ToInt32(n.InnerText, usLocale);
                            break;
                        case "deployFlags":
                            sb.deployFlags = Convert.ToInt32(n.InnerText, usLocale);
                            break;
                        case "allowCorporationMembers":
                            // A flag is true only for the text "1"; any other text gives false.
                            sb.allowCorporationMembers = n.InnerText == "1" ? true : false;
                            break;
                        case "allowAllianceMembers":
                            sb.allowAllianceMembers = n.InnerText == "1" ? true : false;
                            break;
                    }
                }

                foreach (XmlNode n in combatNL)
                {
                    switch (n.Name)
                    {
                        case "onStandingDrop":
                            if (n.Attributes["standing"] != null)
                            {
                                sb.onStandingDrop = Convert.ToInt32(n.Attributes["standing"].InnerText, usLocale);
                            }
                            break;
                        case "onStatusDrop":
                            if (n.Attributes["standing"] != null)
                            {
                                // onStatusDrop writes its standing to onStatusDropStanding, a
                                // column separate from onStandingDrop.
                                sb.onStatusDropStanding = Convert.ToInt32(n.Attributes["standing"].InnerText, usLocale);
                            }
                            if (n.Attributes["enabled"] != null)
                            {
                                sb.onStatusDropEnabled = n.Attributes["enabled"].InnerText == "1" ? true : false;
                            }
                            break;
                        case "onAggression":
                            if (n.Attributes["enabled"] != null)
                            {
                                sb.onAggression = n.Attributes["enabled"].InnerText == "1" ? true : false;
                            }
                            break;
                        case "onCorporationWar":
                            if (n.Attributes["enabled"] != null)
                            {
                                sb.onCorporationWar = n.Attributes["enabled"].InnerText == "1" ? true : false;
                            }
                            break;

                    }
                }

            }
            catch
            { }
            sb.AcceptChanges();

            // and now the fuel
            lock (entity.API.StarbaseFuel)
            {
                EntityDataset.StarbaseFuelDataTable fuelTable = entity.API.StarbaseFuel;
                EntityDataset.StarbaseFuelRow fuelRow = null;

                fuelTable.BeginLoadData();

                // //row matches every row in the response; rows that do not deserialize as fuel
                // are skipped.
                foreach (XmlNode n in xdoc.SelectNodes("//row"))
                {
                    StarbaseFuelRowClass fuel = StarbaseFuelRowClass.Deserialize(n);
                    if (fuel == null) continue;

                    // Fuel rows are keyed by POS and item type, so a known type updates its
                    // existing row in place.
                    fuelRow = entity.API.StarbaseFuel.FindByposIDtypeID(sb.itemID, fuel.TypeID);

                    if (fuelRow == null)
                    {
                        // A first sighting has no earlier quantity, so usePerHour is not set.
                        fuelRow = fuelTable.NewStarbaseFuelRow();
                        StarbaseFuelRowClass.SetStarbaseFuelRow(fuel, ref fuelRow);
                        fuelRow.posID = sb.itemID;
                        fuelTable.AddStarbaseFuelRow(fuelRow);
                    }
                    else
                    {
                        int oldQuantity = fuelRow.quantity;

                        StarbaseFuelRowClass.SetStarbaseFuelRow(fuel, ref fuelRow);
                        fuelRow.posID = sb.itemID;

                        // oldQuantity now holds the amount used since the last snapshot.
                        oldQuantity = oldQuantity - fuelRow.quantity;

                        if (stateT != "")
                        {
                            // Use is spread over whole hours. For example, 1000 before and 880
                            // now, 3 h 40 min apart, gives 120 / 3 = 40 per hour. A rise in
                            // quantity, or a span under one hour, leaves the old rate in place.
                            TimeSpan span = newState - oldState;
                            if (oldQuantity > 0 && (int)span.TotalHours > 0) fuelRow.usePerHour = oldQuantity / (int)span.TotalHours;
                        }
                        else
                        {
                            // Without a timestamp the raw difference is stored, even when it is
                            // zero or negative.
                            fuelRow.usePerHour = oldQuantity;
                        }
                    }
                }
                fuelTable.EndLoadData();
                fuelTable.AcceptChanges();
            }

            // Listeners are notified after the fuel table is committed and before the POS leaves
            // posUpdateList.
            RaiseStarbaseDataChangedEvent(sb.itemID);

            // remove item
            lock (posUpdateList) posUpdateList.Remove(sb.itemID);

            // The name used in the log falls back to the item ID when displayName is null or
            // empty.
            string posName = sb.itemID.ToString();
            if (!sb.IsdisplayNameNull()) if (!string.IsNullOrEmpty(sb.displayName)) posName = sb.displayName;

            NotificationLog.RaiseNotifyEvent(entity, "Update StarbaseDetails", NotificationLog.NotificationLevel.INFO, string.Format("StarbaseList finished updating for {0} pos {1}", entity.Name, posName));
        }
    }
}
