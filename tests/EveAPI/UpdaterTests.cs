/*
 * Runs each updater of the API layer alone on the sample data and checks what it stores, saves and
 * reads back: wallet transactions and the prices built from them, the corporation sheet and
 * wallets, the skill tree and outposts with their cache times, starbases with their fuel, and
 * assets. It also checks the failures an updater logs. An update starts in the background and ends
 * with an information log entry, so Run wraps it in a log capture and waits for that entry. Some
 * tests call the deserializers directly on XML to see which rows they accept.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using Core;
using EveAPI;
using EveAPI.API;
using Pricing;
using Xunit;
using Level = Core.NotificationLog.NotificationLevel;

namespace Tests.EveAPI
{
    public class UpdaterTests
    {
        /// <summary>
        /// This is the station name that the sample assets are expected to resolve to.
        /// </summary>
        private const string Jita4 = "Jita IV - Moon 4 - Caldari Navy Assembly Plant";

        /// <summary>
        /// Runs one update and waits for the log entry it ends with, raised by the sender if given.
        /// </summary>
        private static void Run(Action update, object sender, string finished)
        {
            // The capture starts before the update, so the entry that ends the update cannot be
            // missed.
            using (LogCapture log = new LogCapture())
            {
                update();
                // A null sender is passed for updates whose final entry is not raised by an
                // entity.
                Api.Until(() => log.Has(Level.Information, finished, sender), finished);
            }
        }

        [Fact]
        public void WalletTransactionsAreKeptSavedReadBackAndPriced()
        {
            Prices.PDataSet = new PricesDataSet();
            Profile profile = Api.OpenSample();
            BaseEntity alia = profile.GetEntity(Api.Alia);

            Run(() => Transactions.BeginUpdateTransactions(alia), alia, "Transactions finished updating for Alia Tessaro");
            // The same rows again are refreshed, not added.
            Run(() => Transactions.BeginUpdateTransactions(alia), alia, "Transactions finished updating for Alia Tessaro");

            // There are still four unique IDs after two runs, because the second run matched its
            // rows on uniqueID; each ID begins with the account key 1000.
            Assert.Equal(new[] { "1000-1600000001", "1000-1600000002", "1000-1600000003", "1000-1600000004" },
                alia.API.WalletTransactions.Select(t => t.uniqueID).OrderBy(id => id));
            // The update stores the transactions' cached-until time, more than 50 minutes ahead.
            Assert.True(alia.Caches[APITypes.Transactions] > DateTime.UtcNow.AddMinutes(50));
            // Prices built from transactions are found by data source 0, region 1 and the type ID.
            PricesDataSet.PricesTableRow rifter = Prices.PDataSet.PricesTable.FindByDataSourceIDRegionIDTypeID(0, 1, 587);
            // All the rifter's buy statistics hold one value and all its sell statistics another.
            Assert.Equal(new[] { 450000m, 450000m, 450000m, 520000m, 520000m, 520000m }, new[] { rifter.BuyLow, rifter.BuyMean, rifter.BuyLast, rifter.SellLow, rifter.SellHigh, rifter.SellMean });
            PricesDataSet.PricesTableRow tritanium = Prices.PDataSet.PricesTable.FindByDataSourceIDRegionIDTypeID(0, 1, 34);
            // BuyLow 4.50 and BuyHigh 4.80 bound the tritanium buys, and BuyLast 4.80 matches the
            // price of row 1000-1600000004, read back below.
            Assert.Equal(new[] { 4.50m, 4.80m, 4.60m, 4.50m, 4.80m, 0m }, new[] { tritanium.BuyLow, tritanium.BuyHigh, tritanium.BuyMean, tritanium.BuyMedian, tritanium.BuyLast, tritanium.SellHigh });

            // The profile reread from the saved file starts empty, and InitialTransactionLoad
            // fills it from what the update saved.
            BaseEntity again = Profile.Deserialize(profile.FilePath).GetEntity(Api.Alia);
            Transactions.InitialTransactionLoad(again);
            EntityDataset.WalletTransactionsRow read = again.API.WalletTransactions.FindByuniqueID("1000-1600000004");
            // The reread row keeps its column types: ints for type, quantity and account, a
            // decimal price and a string transaction type.
            Assert.Equal(new object[] { 34, 5000, 4.80m, "buy", 1000 }, new object[] { read.typeID, read.quantity, read.price, read.transactionType, read.accountKey });
        }

        [Fact]
        public void TransactionPricesBlendTheTwoMiddleSellsAndTakeTheHighestBuyOfEitherSign()
        {
            Prices.PDataSet = new PricesDataSet();
            BaseEntity alia = Api.OpenSample().GetEntity(Api.Alia);
            // Two sells, at 5 and at 7, and two buys with negative prices, -4 and -6.
            foreach (Tuple<string, int, decimal> t in new[] { Tuple.Create("sell", 10, 5m), Tuple.Create("sell", 10, 7m), Tuple.Create("buy", 1, -4m), Tuple.Create("buy", 1, -6m) })
            {
                EntityDataset.WalletTransactionsRow row = alia.API.WalletTransactions.NewWalletTransactionsRow();
                // Taking the ID from the row count gives each row its own key, 1000-0 to 1000-3.
                row.uniqueID = "1000-" + alia.API.WalletTransactions.Rows.Count;
                row.typeID = 34;
                row.transactionType = t.Item1;
                row.quantity = t.Item2;
                row.price = t.Item3;
                row.transactionDateTime = DateTime.UtcNow;
                alia.API.WalletTransactions.AddWalletTransactionsRow(row);
            }

            // BuildTransactionPrices reads the entity's transactions of type 34 and writes them to
            // the prices row for that type.
            Transactions.BuildTransactionPrices(alia, 34);

            PricesDataSet.PricesTableRow tritanium = Prices.PDataSet.PricesTable.FindByDataSourceIDRegionIDTypeID(0, 1, 34);
            // With an even number of sells the median is the mean of the middle two, (5+7)/2 = 6;
            // BuyHigh is 6 from the -6 buy, so buys are compared by size and not by sign.
            Assert.Equal(new[] { 6m, 6m }, new[] { tritanium.SellMedian, tritanium.BuyHigh });
        }

        [Fact]
        public void TheCorporationSheetNamesTheCorporationsWallets()
        {
            Profile profile = Api.OpenSample();
            Corporation corp = (Corporation)profile.GetEntity(Api.Corp);

            // The sheet update's final entry has no entity sender, so null is passed.
            Run(() => CorpSheet.BeginUpdateCorporationSheet(corp), null, "Corporation sheet Updated for Sample Industries");
            // The test also waits for the sheet itself to be set before the wallets are read.
            Api.Until(() => corp.CorporationSheet != null, "the sheet");
            // The wallets are fetched once the sheet is in place.
            Run(() => AccountBalance.BeginUpdateAccountBalance(corp), corp, "Wallet finished updating for Sample Industries");

            Assert.Equal("SMPL", corp.CorporationSheet.Ticker);
            // Each wallet row pairs its account key with a division name and its balance, in the
            // order the table holds them.
            Assert.Equal(new[] { "1000 Master Wallet 45000000.00", "1001 Industry Fund 8250000.00" },
                corp.API.Wallet.Select(w => w.accountKey + " " + w.description + " " + w.balance));
        }

        [Fact]
        public void TheSkillTreeAndOutpostsAreSavedWithTheirCacheTimesAndReadBack()
        {
            // Resetting the global dataset clears the skill and outpost tables before the updates.
            Api.ResetGlobal();

            Run(SkillInfo.BeginUpdateSkills, null, "Skills finished updating");
            Run(Outposts.BeginUpdateOutposts, null, "Outposts finished updating");

            GlobalDataset global = Profile.GlobalAPI;
            // The skill tree is cached for 20 days and the outposts for 3; the one-minute window
            // allows for the time between the update and this check.
            Assert.InRange(global.CacheTimes.FindByTableName("Skills").CacheTime, DateTime.UtcNow.AddDays(20).AddMinutes(-1), DateTime.UtcNow.AddDays(20));
            Assert.InRange(global.CacheTimes.FindByTableName("Outposts").CacheTime, DateTime.UtcNow.AddDays(3).AddMinutes(-1), DateTime.UtcNow.AddDays(3));
            // Clearing the global dataset means the checks below see only what the loads read back
            // from disk.
            global.Clear();
            SkillInfo.InitialSkillLoad();
            Outposts.InitialOutpostsLoad();
            Profile.LoadCacheTimes();
            Assert.Equal(new[] { 3380, 3388, 3402 }, global.Skills.Select(s => s.typeID).OrderBy(id => id));
            Assert.Equal(270, global.Skills.FindBytypeID(3402).groupID);
            Assert.Equal(new[] { "Industry", "Science" }, global.SkillGroups.Select(g => g.groupName).OrderBy(n => n));
            Assert.Equal("Amarr - Sample Outpost", global.Outposts.FindBystationID(61000001).stationName);
            // Three cache time rows come back, one per saved table, SkillGroups among them.
            Assert.Equal(new[] { "Outposts", "SkillGroups", "Skills" }, global.CacheTimes.Select(c => c.TableName).OrderBy(n => n));
        }

        [Fact]
        public void UpdatesThatCannotSaveLogTheErrorAndTheProgramGoesOn()
        {
            Prices.PDataSet = new PricesDataSet();
            Profile profile = Api.OpenSample();
            BaseEntity alia = profile.GetEntity(Api.Alia), corp = profile.GetEntity(Api.Corp);
            // Deleting the entity folders leaves the entity updaters nowhere to save.
            Directory.Delete(alia.FolderPath, true);
            Directory.Delete(corp.FolderPath, true);
            Api.ResetGlobal();
            string outposts = Path.Combine(CoreClass.Pathing.getResourcePath(), "Outposts.xml");
            // A directory at the outposts file's path means the file cannot be written.
            Directory.CreateDirectory(outposts);
            try
            {
                using (LogCapture log = new LogCapture())
                {
                    Standing.BeginUpdateStanding(alia);
                    Transactions.BeginUpdateTransactions(alia);
                    CorpSheet.BeginUpdateCorporationSheet(corp);
                    Outposts.BeginUpdateOutposts();
                    // Two errors name Alia's folder, one for standings and one for transactions;
                    // the corporation sheet and the outposts each log their own error, and the
                    // wait ending shows the updates went on past the failed saves.
                    Api.Until(() => log.Count(Level.Error, alia.FolderPath) == 2 && log.Has(Level.Error, corp.FolderPath) && log.Has(Level.Error, outposts), "the errors");
                }
            }
            finally
            {
                // The directory is removed so that later runs can write the outposts file again.
                Directory.Delete(outposts);
            }
        }

        [Fact]
        public void AStarbaseGetsItsSettingsAndFuelAndKeepsThemWhileListed()
        {
            Profile profile = Api.OpenSample();
            BaseEntity corp = profile.GetEntity(Api.Corp);
            Run(() => StarbaseList.BeginUpdateStarbaseList(corp), corp, "Starbases finished updating for Sample Industries");
            // The details load comes after the list update and before the details update.
            StarbaseDetails.InitialStarbaseDetailsLoad(corp);

            // The final entry ends with the starbase's itemID, so it marks the update of this one
            // starbase.
            Run(() => StarbaseDetails.BeginUpdateStarbaseDetails(corp), corp, "finished updating for Sample Industries pos 1000000123");

            EntityDataset.StarbasesRow starbase = corp.API.Starbases.FindByitemID(1000000123);
            // Values are checked in this order: usage and deploy flags, corporation and alliance
            // access, the standing drop setting, status drop, aggression and corporation war.
            Assert.Equal(new object[] { 3, 0, true, false, 10, false, true, true },
                new object[] { starbase.usageFlags, starbase.deployFlags, starbase.allowCorporationMembers, starbase.allowAllianceMembers,
                    starbase.onStandingDrop, starbase.onStatusDropEnabled, starbase.onAggression, starbase.onCorporationWar });
            // Details keep their own cached-until time on the starbase row.
            Assert.True(starbase.detailsCachedUntil > DateTime.UtcNow.AddMinutes(50));
            // Fuel rows are tied to their starbase by posID; shown as typeID:quantity and ordered
            // as strings, "44:400" sorts last.
            Assert.Equal(new[] { "16275:1500", "17888:3000", "44:400" },
                corp.API.StarbaseFuel.Where(f => f.posID == 1000000123).Select(f => f.typeID + ":" + f.quantity).OrderBy(f => f));

            // A starbase no longer listed goes; a listed one keeps its details.
            corp.API.Starbases.AddStarbasesRow(1, 16213, 30000142, 0, 4, DateTime.UtcNow, DateTime.UtcNow, DateTime.UtcNow, 0, 0, false, false, 0, false, 0, false, false, DateTime.UtcNow, "");
            // After another list update the added row with itemID 1 is gone, and the listed
            // starbase still holds usageFlags 3 from its details.
            Run(() => StarbaseList.BeginUpdateStarbaseList(corp), corp, "Starbases finished updating for Sample Industries");
            Assert.Equal(3, corp.API.Starbases.Single().usageFlags);
        }

        [Fact]
        public void AStarbaseWhoseDetailsWereNeverFetchedGetsThem()
        {
            BaseEntity corp = Api.OpenSample().GetEntity(Api.Corp);
            StarbaseDetails.InitialStarbaseDetailsLoad(corp);
            // A row with only its itemID set is a starbase whose details were never fetched.
            EntityDataset.StarbasesRow starbase = corp.API.Starbases.NewStarbasesRow();
            starbase.itemID = 1000000123;
            corp.API.Starbases.AddStarbasesRow(starbase);

            Run(() => StarbaseDetails.BeginUpdateStarbaseDetails(corp), corp, "finished updating for Sample Industries pos 1000000123");

            // The row added above is filled in place, so its usageFlags can be read straight from
            // it.
            Assert.Equal(3, starbase.usageFlags);
        }

        [Fact]
        public void ItemsInAContainerLieWhereTheContainerLies()
        {
            Profile profile = Api.OpenSample();
            BaseEntity alia = profile.GetEntity(Api.Alia);

            Run(() => Assets.BeginUpdateAssets(alia), alia, "Assets finished updating for Alia Tessaro");

            // The sample holds four asset rows once the update has run.
            Assert.Equal(4, alia.API.Assets.Rows.Count);
            // The item in the container takes the container's location, station 60003760.
            Assert.Equal(60003760, alia.API.Assets.FindByitemID(700000002).locationID);
            // FindItemLocation resolves a station ID to its name, an item ID to the place it lies,
            // a solar system ID to its name, and an unknown ID to an empty string.
            Assert.Equal(Jita4, Assets.FindItemLocation(alia, 60003760));
            Assert.Equal(Jita4, Assets.FindItemLocation(alia, 700000001));
            Assert.Equal("Amarr", Assets.FindItemLocation(alia, 30002187));
            Assert.Equal("", Assets.FindItemLocation(alia, 1));
        }

        [Fact]
        public void ACharacterSheetDocumentIsRead()
        {
            XmlDocument xdoc = new XmlDocument();
            // This reads the same character sheet file the server gives for Alia.
            xdoc.Load(Path.Combine(StubServer.Server.DataPath, "api", "char", "90000001", "CharacterSheet.xml"));

            // Deserialize takes the result node and not the whole document.
            CharacterSheet sheet = CharacterSheet.Deserialize(xdoc.SelectSingleNode("//result"));

            Assert.Equal(new object[] { Api.Alia, "Alia Tessaro", Api.Corp, 1250000.50m, 9, 3 },
                new object[] { sheet.CharacterID, sheet.CharacterName, sheet.CorpID, sheet.Balance, sheet.Attrs.Memory, sheet.AttrEnhancers.Memory.AugmentatorValue });
            // GetSkillValue gives 0 for a skill the sheet does not list.
            Assert.Equal(new[] { 5, 4, 0 }, new[] { sheet.GetSkillValue(3380), sheet.GetSkillValue(3388), sheet.GetSkillValue(1) });
            Assert.True(sheet.HasCertificate(1));
            Assert.True(sheet.HasRole(1));
        }

        [Fact]
        public void AnErrorDocumentOrNoReplyGivesAFailedResultThatTheUpdaterLogs()
        {
            // A character the server does not know, with a full key.
            Profile profile = Api.OpenSample("<character id=\"90000099\" name=\"Unknown Pilot\" userID=\"1000001\" fullKey=\"K\" />");
            BaseEntity unknown = profile.GetEntity(90000099);

            APIResult result = APICalls.CreateRequest(profile, "char/Standings.xml.aspx", true, "characterid=90000099");
            // The result converts to bool and gives false for an error reply.
            Assert.False(result);
            Assert.Equal("Invalid characterID.", result.ErrorMessage);
            // Even a failed call carries a cached-until time, here about an hour ahead.
            Assert.InRange(result.CachedUntil, DateTime.UtcNow.AddMinutes(59), DateTime.UtcNow.AddMinutes(60));
            using (LogCapture log = new LogCapture())
            {
                Standing.BeginUpdateStanding(unknown);
                // The updater still stores what the document holds: no standings.
                Api.Until(() => log.Has(Level.Error, "Error Updating Standings for Unknown Pilot: Invalid characterID.")
                    && log.Has(Level.Information, "Standings finished updating for Unknown Pilot", unknown), "the update");
            }
            // The update stores the cache time from the error reply, so the call is not due again
            // before that time.
            Assert.InRange(unknown.Caches[APITypes.Standings], DateTime.UtcNow.AddMinutes(59), DateTime.UtcNow.AddMinutes(60));
            Assert.Equal(0, unknown.API.Standings.Rows.Count);

            // Nothing answers on port 1, so the request gets no reply at all.
            Api.PointAt("http://127.0.0.1:1/api/");
            result = APICalls.CreateRequest("eve/SkillTree.xml.aspx");
            Assert.False(result);
            Assert.Null(result.Xdoc);
            // With no reply there is no document, and the cache time is about five minutes.
            Assert.InRange(result.CachedUntil, DateTime.UtcNow.AddMinutes(4), DateTime.UtcNow.AddMinutes(5));
        }

        [Fact]
        public void AReplyRowWithoutItsKeyOrWithABadValueIsSkipped()
        {
            XmlDocument xdoc = new XmlDocument();
            // The first row is complete, the second lacks fromID, the third has a fromID that is
            // not a number, and the fourth has a date that cannot be parsed.
            xdoc.LoadXml("<rowset><row fromID='1' fromName='A' standing='0.5' /><row fromName='B' standing='1' /><row fromID='x' standing='1' />"
                + "<row transactionDateTime='yesterday' transactionID='1' typeID='34' quantity='1' price='1' transactionType='buy' /></rowset>");
            XmlNodeList rows = xdoc.SelectNodes("//row");

            // Deserialize returns null for a row it cannot read, with no exception.
            Assert.NotNull(StandingClass.Deserialize(rows[0]));
            Assert.Null(StandingClass.Deserialize(rows[1]));
            Assert.Null(StandingClass.Deserialize(rows[2]));
            Assert.Null(WalletTransactionClass.Deserialize(rows[3]));
        }
    }
}
