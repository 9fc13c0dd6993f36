/*
 * Keeps an entity's wallet balances. InitialAccountBalanceLoad reads the saved Wallet.xml at
 * start, and BeginUpdateAccountBalance runs UpdateAccountBalance on a worker thread through
 * EntityUpdate. Only a successful reply reaches ParseAccountBalance, which rebuilds the table
 * under its lock and then saves it. Division names come from whatever corporation sheet the entity
 * holds when the reply is parsed.
 */
using System;
using System.Xml;
using EveAPI.API;

namespace EveAPI
{
    /// <summary>
    /// Fetches the balances of the wallet divisions into the Wallet table; a corporation's
    /// divisions take their names from its corporation sheet.
    /// </summary>
    public static class AccountBalance
    {
        private static string m_uri = "AccountBalance.xml.aspx";
        private static string m_fileName = "Wallet.xml";

        public static void InitialAccountBalanceLoad(BaseEntity entity)
        {
            EntityUpdate.InitialLoad(entity, entity.API.Wallet, m_fileName);
        }

        public static void BeginUpdateAccountBalance(BaseEntity entity)
        {
            EntityUpdate.BeginUpdate(entity, UpdateAccountBalance);
        }

        private static void UpdateAccountBalance(BaseEntity entity)
        {
            // Request adds characterid and the key itself. A null result, when there is no key,
            // converts to false, so nothing is parsed.
            APIResult result = EntityUpdate.Request(entity, APITypes.AccountBalance, m_uri, "");
            if (result) ParseAccountBalance(entity, result.Xdoc);
        }

        private static void ParseAccountBalance(BaseEntity entity, XmlDocument xdoc)
        {
            EntityDataset.WalletDataTable data = entity.API.Wallet;
            Corporation corporation = entity as Corporation;
            lock (data)
            {
                // The table is rebuilt from the reply, so accounts missing from it disappear.
                // Clear and the adds both happen under the lock, so a reader that locks the table
                // never sees it half filled.
                data.Clear();
                foreach (XmlNode n in xdoc.SelectNodes("/eveapi/result/rowset[@name='accounts']/row"))
                {
                    WalletClass account = WalletClass.Deserialize(n);
                    // A row that Deserialize returns null for is skipped and does not stop the
                    // update.
                    if (account == null) continue;
                    EntityDataset.WalletRow row = data.NewWalletRow();
                    WalletClass.SetWalletRow(account, ref row);
                    row.lastUpdated = DateTime.UtcNow;
                    string description;
                    // For a character, a corporation without a sheet, or a key missing from
                    // WalletDivisions, description keeps whatever SetWalletRow gave it.
                    if (corporation != null && corporation.CorporationSheet != null && corporation.CorporationSheet.WalletDivisions.TryGetValue(row.accountKey, out description))
                        row.description = description;
                    data.AddWalletRow(row);
                }
                data.AcceptChanges();
            }
            // Called outside the lock, because Save takes the table's lock itself.
            EntityUpdate.Save(entity, data, m_fileName);
        }
    }
}
