/*
 * Converts rows of an API reply into values typed by the dataset's columns and then copies them
 * onto table rows. Each subclass pairs a Deserialize, which names its table and the attributes a
 * row cannot lack, with a Set…Row that writes onto a row the caller has found or created. Several
 * Set…Row methods then add what the reply does not carry, such as uniqueID, accountKey, solar
 * system and region. Values sit in a per-instance dictionary keyed by column name, so a column
 * whose attribute was absent is left as it was on the target row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Xml;
using Core;
using Core.Database;
using EveAPI.API;

namespace EveAPI
{
    /// <summary>
    /// Base of the classes that carry one row of a reply. Deserialize keeps each attribute that
    /// names a column of the row's table, converted to the column's type, and gives null when an
    /// attribute the row cannot do without is missing or a value does not convert; Set…Row copies
    /// the kept values into a table row.
    /// </summary>
    public abstract class APIRowClass
    {
        /// <summary>
        /// Used only for the names and types of the columns.
        /// </summary>
        protected static readonly EntityDataset Columns = new EntityDataset();

        /// <summary>
        /// Holds only the attributes that matched a column, each already converted to that column's
        /// type.
        /// </summary>
        private readonly Dictionary<string, object> m_values = new Dictionary<string, object>();

        protected object this[string column]
        {
            // Gives null for a column that was not in the reply, so callers can test for presence,
            // as SetBlueprintRow does with "owner".
            get { object value; m_values.TryGetValue(column, out value); return value; }
            set { m_values[column] = value; }
        }

        protected static T Deserialize<T>(XmlNode node, DataTable table, params string[] required) where T : APIRowClass, new()
        {
            // Attributes is null for nodes that are not elements, such as text or comments, and
            // those give null just as a row missing a required attribute does.
            if (node.Attributes == null) return null;
            foreach (string name in required)
                if (node.Attributes[name] == null) return null;
            T row = new T();
            foreach (XmlAttribute attribute in node.Attributes)
            {
                // Attributes with no column of that name are dropped, so extra reply fields are
                // ignored rather than failing the row.
                DataColumn column = table.Columns[attribute.Name];
                if (column == null) continue;
                DateTime date;
                if (column.DataType == typeof(DateTime))
                {
                    // One date that does not parse rejects the whole row instead of leaving that
                    // column empty.
                    if (!APIResult.TryParseDate(attribute.Value, out date)) return null;
                    row[column.ColumnName] = date;
                }
                else if (column.DataType == typeof(bool))
                    row[column.ColumnName] = attribute.Value == "1" || attribute.Value.Equals("true", StringComparison.OrdinalIgnoreCase);
                else
                {
                    // The invariant culture keeps "12.5" meaning twelve and a half on any machine
                    // locale; "abc" for an int column, or 3000000000 for an Int32 column, makes
                    // the whole row null.
                    try { row[column.ColumnName] = Convert.ChangeType(attribute.Value, column.DataType, CultureInfo.InvariantCulture); }
                    catch (FormatException) { return null; }
                    catch (OverflowException) { return null; }
                }
            }
            return row;
        }

        /// <summary>
        /// Writes only the kept values, so on an existing row the other columns keep their old
        /// contents, and on a new row they keep the table's defaults.
        /// </summary>
        protected void SetRow(DataRow row)
        {
            foreach (KeyValuePair<string, object> value in m_values)
                row[value.Key] = value.Value;
        }
    }

    public class WalletTransactionClass : APIRowClass
    {
        /// <summary>
        /// Set by the caller: the reply rows do not name their account.
        /// </summary>
        public int AccountKey { get; set; }
        /// <summary>
        /// Unboxing succeeds only when the stored value is exactly a long, which holds when the
        /// column's DataType is Int64. The required list in Deserialize guarantees the value is
        /// present.
        /// </summary>
        public long TransactionID { get { return (long)this["transactionID"]; } }
        public int TypeID { get { return (int)this["typeID"]; } }
        public DateTime TransactionDateTime { get { return (DateTime)this["transactionDateTime"]; } }
        /// <summary>
        /// For example, division 1000 and transaction 123456 give "1000-123456", so the same
        /// transaction ID in two divisions yields two rows.
        /// </summary>
        public string UniqueID { get { return AccountKey + "-" + TransactionID; } }

        public static WalletTransactionClass Deserialize(XmlNode row)
        {
            return Deserialize<WalletTransactionClass>(row, Columns.WalletTransactions, "transactionID", "typeID", "transactionDateTime", "quantity", "price", "transactionType");
        }

        public static void SetWalletTransactionRow(WalletTransactionClass src, ref EntityDataset.WalletTransactionsRow row)
        {
            // The reply values go first and accountKey and uniqueID after, so the caller's
            // AccountKey wins over any reply attribute of that name.
            src.SetRow(row);
            row.accountKey = src.AccountKey;
            row.uniqueID = src.UniqueID;
        }
    }

    public class StandingClass : APIRowClass
    {
        public static StandingClass Deserialize(XmlNode row)
        {
            return Deserialize<StandingClass>(row, Columns.Standings, "fromID", "standing");
        }

        public static void SetStandingRow(StandingClass src, ref EntityDataset.StandingsRow row)
        {
            src.SetRow(row);
        }
    }

    public class OutpostsClass : APIRowClass
    {
        public static OutpostsClass Deserialize(XmlNode row)
        {
            // Takes its columns from the live global Outposts table rather than from Columns.
            return Deserialize<OutpostsClass>(row, Profile.GlobalAPI.Outposts, "stationID");
        }

        public static void SetOutpostsRow(OutpostsClass src, ref GlobalDataset.OutpostsRow row)
        {
            src.SetRow(row);
        }
    }

    public class StarbaseFuelRowClass : APIRowClass
    {
        public int TypeID { get { return (int)this["typeID"]; } }

        public static StarbaseFuelRowClass Deserialize(XmlNode row)
        {
            return Deserialize<StarbaseFuelRowClass>(row, Columns.StarbaseFuel, "typeID", "quantity");
        }

        /// <summary>
        /// Sets typeID and quantity; the caller sets posID.
        /// </summary>
        public static void SetStarbaseFuelRow(StarbaseFuelRowClass src, ref EntityDataset.StarbaseFuelRow row)
        {
            // posID is not an attribute of a fuel row, so SetRow never touches it.
            src.SetRow(row);
        }
    }

    /// <summary>
    /// A blueprint in the form of a Blueprints row: attributes named as its columns.
    /// </summary>
    public class BlueprintClass : APIRowClass
    {
        public static BlueprintClass Deserialize(XmlNode row)
        {
            return Deserialize<BlueprintClass>(row, Columns.Blueprints, "itemID", "typeID");
        }

        /// <summary>
        /// Without an owner name the owner is the owner's ID as text, which
        /// Blueprints.UpdateBlueprintsLocations later replaces by the name.
        /// </summary>
        public static void SetBlueprintRow(BlueprintClass src, ref EntityDataset.BlueprintsRow row)
        {
            src.SetRow(row);
            // An absent owner attribute falls back to the ID as text; for example, ownerID
            // 98000001 becomes owner "98000001".
            if (src["owner"] == null)
                row.owner = row.ownerID.ToString();
        }
    }

    public class WalletClass : APIRowClass
    {
        public static WalletClass Deserialize(XmlNode row)
        {
            return Deserialize<WalletClass>(row, Columns.Wallet, "accountKey", "balance");
        }

        public static void SetWalletRow(WalletClass src, ref EntityDataset.WalletRow row)
        {
            src.SetRow(row);
        }
    }

    public class WalletJournalClass : APIRowClass
    {
        public int AccountKey { get; set; }
        /// <summary>
        /// refID is required, so it is always present here; for example, division 1001 and refID
        /// 5550 give "1001-5550".
        /// </summary>
        public string UniqueID { get { return AccountKey + "-" + this["refID"]; } }

        public static WalletJournalClass Deserialize(XmlNode row)
        {
            return Deserialize<WalletJournalClass>(row, Columns.WalletJournal, "refID", "date", "balance");
        }

        public static void SetWalletJournalRow(WalletJournalClass src, ref EntityDataset.WalletJournalRow row)
        {
            src.SetRow(row);
            row.accountKey = src.AccountKey;
            row.uniqueID = src.UniqueID;
        }
    }

    public class IndustryJobClass : APIRowClass
    {
        /// <summary>
        /// jobID is a required attribute, so ToString never sees null.
        /// </summary>
        public string UniqueID { get { return this["jobID"].ToString(); } }

        public static IndustryJobClass Deserialize(XmlNode row)
        {
            return Deserialize<IndustryJobClass>(row, Columns.Industry, "jobID", "assemblyLineID", "installerID", "activityID", "completed", "installTime");
        }

        /// <summary>
        /// The caller sets isCorp.
        /// </summary>
        public static void SetIndustryRow(IndustryJobClass src, ref EntityDataset.IndustryRow row)
        {
            src.SetRow(row);
            row.uniqueID = src.UniqueID;
        }
    }

    public class MarketOrderClass : APIRowClass
    {
        public string UniqueID { get { return this["orderID"].ToString(); } }

        public static MarketOrderClass Deserialize(XmlNode row)
        {
            return Deserialize<MarketOrderClass>(row, Columns.Orders, "orderID", "stationID", "typeID", "orderState", "bid", "price");
        }

        /// <summary>
        /// Adds the station's solar system and region; the caller sets isCorp, lastUpdated and
        /// expired.
        /// </summary>
        public static void SetOrdersRow(MarketOrderClass src, ref EntityDataset.OrdersRow row)
        {
            src.SetRow(row);
            row.uniqueID = src.UniqueID;
            int stationID = row.stationID;
            int systemID = 0;
            // A station is looked up first in the static station table and then among the
            // outposts; if neither has it, systemID stays 0.
            EveDatabaseDataSet.staStationsRow station = CoreClass.EveDataset.staStations.FindBystationID(stationID);
            GlobalDataset.OutpostsRow outpost = Profile.GlobalAPI.Outposts.FindBystationID(stationID);
            if (station != null) systemID = station.solarSystemID;
            else if (outpost != null) systemID = outpost.solarSystemID;
            EveDatabaseDataSet.mapSolarSystemsRow system = CoreClass.EveDataset.mapSolarSystems.FindBysolarSystemID(systemID);
            row.solarSystemID = systemID;
            // When no solar system row matches, the region is set to 0 rather than left unset.
            row.regionID = system != null ? system.regionID : 0;
        }
    }

    public class MemberTrackingClass : APIRowClass
    {
        /// <summary>
        /// The reply names the base column "base".
        /// </summary>
        public static MemberTrackingClass Deserialize(XmlNode row)
        {
            // The generic step drops "base" unless the table has a column of that name, so the
            // value is copied to baseName afterwards, overwriting anything set there.
            MemberTrackingClass member = Deserialize<MemberTrackingClass>(row, Columns.MemberTracking, "characterID");
            if (member != null && row.Attributes["base"] != null)
                member["baseName"] = row.Attributes["base"].Value;
            return member;
        }

        public static void SetMemberTrackingRow(MemberTrackingClass src, ref EntityDataset.MemberTrackingRow row)
        {
            src.SetRow(row);
        }
    }

    public class AssetClass : APIRowClass
    {
        /// <summary>
        /// Rows inside a container have none in the reply; the caller gives them the container's.
        /// </summary>
        public object LocationID
        {
            // Null when the attribute was absent, which is how the caller can tell that a row
            // needs its container's location.
            get { return this["locationID"]; }
            set { this["locationID"] = value; }
        }

        public static AssetClass Deserialize(XmlNode row)
        {
            return Deserialize<AssetClass>(row, Columns.Assets, "itemID", "typeID", "quantity");
        }

        public static void SetAssetsRow(AssetClass src, ref EntityDataset.AssetsRow row)
        {
            src.SetRow(row);
        }
    }

    public class StarbaseClass : APIRowClass
    {
        public int ItemID { get { return (int)this["itemID"]; } }

        public static StarbaseClass Deserialize(XmlNode row)
        {
            return Deserialize<StarbaseClass>(row, Columns.Starbases, "itemID", "typeID");
        }

        public static void SetStarbasesRow(StarbaseClass src, ref EntityDataset.StarbasesRow row)
        {
            src.SetRow(row);
        }
    }
}
