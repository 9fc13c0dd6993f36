/*
 * Requests journal entries for each wallet division of an entity: one request (division 1000) for
 * a character, and seven (1000 to 1006) for a corporation. Every successful reply is merged into
 * the shared WalletJournal table by a key of division and refID. The table is saved once after all
 * divisions if at least one of them succeeded.
 */
using System.Xml;
using EveAPI.API;

namespace EveAPI
{
    /// <summary>
    /// Fetches the newest journal entries of each wallet division (1000 for a character, 1000 to
    /// 1006 for a corporation) into the WalletJournal table; entries are kept by division and ID.
    /// </summary>
    public static class WalletJournal
    {
        private static string m_uri = "WalletJournal.xml.aspx";
        private static string m_fileName = "WalletJournal.xml";

        public static void InitialWalletJournalLoad(BaseEntity entity)
        {
            EntityUpdate.InitialLoad(entity, entity.API.WalletJournal, m_fileName);
        }

        public static void BeginUpdateWalletJournal(BaseEntity entity)
        {
            EntityUpdate.BeginUpdate(entity, UpdateWalletJournal);
        }

        private static void UpdateWalletJournal(BaseEntity entity)
        {
            bool updated = false;
            int lastKey = entity is Corporation ? 1006 : 1000;
            for (int accountKey = 1000; accountKey <= lastKey; accountKey++)
            {
                APIResult result = EntityUpdate.Request(entity, APITypes.WalletJournal, m_uri, "&accountKey=" + accountKey);
                // A failed division is skipped and the remaining ones are still requested.
                if (!result) continue;
                ParseWalletJournal(entity, accountKey, result.Xdoc);
                updated = true;
            }
            if (updated) EntityUpdate.Save(entity, entity.API.WalletJournal, m_fileName);
        }

        private static void ParseWalletJournal(BaseEntity entity, int accountKey, XmlDocument xdoc)
        {
            EntityDataset.WalletJournalDataTable data = entity.API.WalletJournal;
            lock (data)
            {
                foreach (XmlNode n in xdoc.SelectNodes("/eveapi/result/rowset[@name='entries']/row"))
                {
                    WalletJournalClass entry = WalletJournalClass.Deserialize(n);
                    if (entry == null) continue;
                    entry.AccountKey = accountKey;
                    // The same refID in two divisions gives two keys, so the entries do not
                    // overwrite each other.
                    EntityDataset.WalletJournalRow row = data.FindByuniqueID(entry.UniqueID);
                    bool isNew = row == null;
                    if (isNew) row = data.NewWalletJournalRow();
                    // The row is filled before it is added, so a new row enters the table with its
                    // uniqueID set.
                    WalletJournalClass.SetWalletJournalRow(entry, ref row);
                    if (isNew) data.AddWalletJournalRow(row);
                }
                // Entries missing from the reply are not removed, so older entries build up across
                // updates.
                data.AcceptChanges();
            }
        }
    }
}
