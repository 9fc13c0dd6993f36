/*
 * Checks a profile from end to end with the Api test helpers: opening the sample profile and its
 * entities, reading a file that is missing, choosing the key that serves each call, and the update
 * cycle that Start runs. Start runs its updates in the background, so the tests poll with
 * Api.Until and pair every Start with Stop in a finally block, which ends the updates even when a
 * wait times out. Counts reduces an entity's dataset to eight row counts, so that tables saved by
 * one profile can be compared with those read back by another. To read the request log, a test
 * notes Api.RequestCount before an action and then filters the requests made since by key.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using Core;
using EveAPI;
using EveAPI.API;
using Pricing;
using Xunit;
using Level = Core.NotificationLog.NotificationLevel;

namespace Tests.EveAPI
{
    public class ProfileTests
    {
        [Fact]
        public void OpeningTheSampleProfileGivesItsEntitiesEachWithItsFolder()
        {
            // OpenSample gives a copy of the sample profile, and the order of IDs and names
            // checked below is the order in which EntityList yields them.
            Profile profile = Api.OpenSample();

            Assert.Equal("Sample Profile", profile.Name);
            Assert.Equal(new[] { Api.Alia, Api.Bren, Api.Corp }, profile.EntityList.Select(e => e.ID));
            Assert.Equal(new[] { "Alia Tessaro", "Bren Halvik", "Sample Industries" }, profile.EntityList.Select(e => e.Name));
            // Each entity's folder is beside the profile file, in a folder for the profile and
            // then a folder named by the entity ID: here "SampleProfile" for the profile named
            // "Sample Profile".
            Assert.Equal(Path.Combine(Path.GetDirectoryName(profile.FilePath), "SampleProfile", "98000001"), profile.GetEntity(Api.Corp).FolderPath);
            Assert.All(profile.EntityList, e => { Assert.True(Directory.Exists(e.FolderPath)); Assert.Same(profile, e.Parent); });
            Assert.IsType<Character>(profile.GetEntity(Api.Bren));
            Assert.IsType<Corporation>(profile.GetEntity(Api.Corp));
            Assert.True(profile.ContainsCharacter(Api.Alia));
            // ContainsCharacter and ContainsCorporation check the kind of entity as well as the
            // ID, so a corporation ID gives false for a character, and the reverse holds too.
            Assert.False(profile.ContainsCharacter(Api.Corp));
            Assert.True(profile.ContainsCorporation(Api.Corp));
            Assert.False(profile.ContainsCorporation(Api.Alia));
            // An ID that is not in the profile gives null and no exception.
            Assert.Null(profile.GetEntity(1));
        }

        [Fact]
        public void AProfileThatCannotBeReadGivesNullAndIsLogged()
        {
            using (LogCapture log = new LogCapture())
            {
                // Deserialize returns null for a file it cannot read and logs an error that names
                // the file.
                Assert.Null(Profile.Deserialize(Path.Combine(Path.GetTempPath(), "no-such-profile.xml")));
                Assert.True(log.Has(Level.Error, "no-such-profile.xml could not be read"));
            }
        }

        [Fact]
        public void EachCallIsMadeOnAKeyThatServesIt()
        {
            // The extra XML adds a character that holds only a limited key, and a corporation
            // whose key character is that character.
            Profile profile = Api.OpenSample("<character id=\"90000003\" name=\"Cara Limited\" userID=\"7\" limitedKey=\"LIMITED\" />"
                + "<corporation id=\"98000002\" name=\"Limited Corp\" characterID=\"90000003\" />");
            BaseEntity limited = profile.GetEntity(90000003), limitedCorp = profile.GetEntity(98000002);

            // APICharID gives the character whose key can serve a call type, or 0 when no key can:
            // the limited key serves the character and corporation sheets but not the account
            // balance or the starbases.
            Assert.Equal(90000003, limited.APICharID(APITypes.CharacterSheet));
            Assert.Equal(0, limited.APICharID(APITypes.AccountBalance));
            Assert.Equal(90000003, limitedCorp.APICharID(APITypes.CorporationSheet));
            Assert.Equal(0, limitedCorp.APICharID(APITypes.Starbases));
            // The sample corporation's starbase call is served through Alia's key, so a
            // corporation's calls go through one of its characters.
            Assert.Equal(Api.Alia, profile.GetEntity(Api.Corp).APICharID(APITypes.Starbases));

            int before = Api.RequestCount;
            APICalls.CreateRequest(profile, "char/CharacterSheet.xml.aspx", false, "characterid=90000003");
            // The request carries the caller's character ID, then the userID and apiKey of the
            // limited key chosen for the call; RequestsSince filters on that key, so Single shows
            // that exactly one request used it.
            Assert.Equal("/api/char/CharacterSheet.xml.aspx?characterid=90000003&userID=7&apiKey=LIMITED", Api.RequestsSince(before, "LIMITED").Single());
        }

        [Fact]
        public void StartFillsTheTablesSavesThemAndTellsOfItAndTheNextStartReadsThemBack()
        {
            // A new prices set and a reset global dataset make the counts below come from this
            // start alone.
            Prices.PDataSet = new PricesDataSet();
            Api.ResetGlobal();
            Profile profile = Api.OpenSample();
            int updates = 0;
            // The event is raised on the update threads while the test thread reads the counter,
            // which is why the increment is interlocked.
            profile.ProfileUpdatedEvent += (s, e) => Interlocked.Increment(ref updates);
            BaseEntity alia = profile.GetEntity(Api.Alia), bren = profile.GetEntity(Api.Bren), corp = profile.GetEntity(Api.Corp);
            profile.Start();
            try
            {
                // Each of the 28 updates (8 a character, 10 the corporation, skills and outposts)
                // reports once, after it has saved its data.
                Api.Until(() => updates >= 28 && Counts(alia).Sum() == 17 && Counts(bren).Sum() == 8 && Counts(corp).Sum() == 17, "every update");
            }
            finally
            {
                // Stop in finally ends the background updates even if the wait above times out.
                profile.Stop();
            }
            Assert.Equal("Alia Tessaro", ((Character)alia).CharacterSheet.CharacterName);
            Assert.Equal(Api.Bren, ((Character)bren).CharacterSheet.CharacterID);
            // Counts are in the order wallet, journal, industry, orders, assets, standings, member
            // tracking, starbases; they add up to the sums awaited above, for example
            // 1+4+2+3+4+3+0+0 = 17 for Alia.
            Assert.Equal(new[] { 1, 4, 2, 3, 4, 3, 0, 0 }, Counts(alia));
            Assert.Equal(new[] { 1, 3, 1, 0, 1, 2, 0, 0 }, Counts(bren));
            Assert.Equal(new[] { 2, 5, 1, 1, 3, 2, 2, 1 }, Counts(corp));
            Assert.Equal(new[] { Api.Alia, Api.Bren }, corp.API.MemberTracking.Select(m => m.characterID).OrderBy(id => id));
            Assert.Equal("Jita IV - Moon 4 - Caldari Navy Assembly Plant", corp.API.MemberTracking.FindBycharacterID(Api.Alia).baseName);
            Assert.Equal(1000000123, corp.API.Starbases.Single().itemID);
            Assert.Equal(3, Profile.GlobalAPI.Skills.Rows.Count);

            // Nothing can be fetched now: what the tables hold comes from the saved files.
            Api.PointAt("http://127.0.0.1:1/api/");
            // The second profile is read from the file the first one saved.
            Profile again = Profile.Deserialize(profile.FilePath);
            // Every cache time is set to DateTime.MaxValue, so no call is due and the tables can
            // only be filled from the saved files.
            foreach (BaseEntity entity in again.EntityList)
                foreach (APITypes type in Enum.GetValues(typeof(APITypes)))
                    entity.Caches[type] = DateTime.MaxValue;
            // Stop comes straight after Start, so the saved tables must already be loaded by the
            // time Stop returns.
            again.Start();
            again.Stop();
            foreach (BaseEntity entity in again.EntityList)
                Assert.Equal(Counts(profile.GetEntity(entity.ID)), Counts(entity));
            Assert.Equal("Alia Tessaro", ((Character)again.GetEntity(Api.Alia)).CharacterSheet.CharacterName);
        }

        /// <summary>
        /// Gives eight row counts of an entity's dataset in a fixed order, so that two entities'
        /// data can be compared as a single array.
        /// </summary>
        private static int[] Counts(BaseEntity entity)
        {
            EntityDataset api = entity.API;
            return new[] { api.Wallet.Rows.Count, api.WalletJournal.Rows.Count, api.Industry.Rows.Count, api.Orders.Rows.Count,
                api.Assets.Rows.Count, api.Standings.Rows.Count, api.MemberTracking.Count, api.Starbases.Count };
        }

        [Fact]
        public void ACallRunsAgainOnlyOnceItsCacheTimeHasPassedAndNotAfterStop()
        {
            Profile profile = Api.OpenSample();
            // NothingDue makes no call due at Start; the Single check below shows that only the
            // account balance call, cleared next, runs.
            Api.NothingDue(profile);
            BaseEntity alia = profile.GetEntity(Api.Alia);
            // DateTime.MinValue makes the account balance call due at once.
            alia.Caches[APITypes.AccountBalance] = DateTime.MinValue;
            int before = Api.RequestCount;
            // The capture lasts for the whole test, so it counts the wallet updates from both
            // runs.
            LogCapture log = new LogCapture();
            profile.Start();
            try
            {
                Api.Until(() => alia.API.Wallet.Rows.Count == 1, "the wallet");
                Assert.StartsWith("/api/char/AccountBalance.xml.aspx?characterid=90000001&", Api.RequestsSince(before, Api.Key(profile)).Single());
                // A finished call stores its cached-until time, here more than 50 minutes ahead,
                // and the call is not due again before that time.
                Assert.True(alia.Caches[APITypes.AccountBalance] > DateTime.UtcNow.AddMinutes(50));

                int cached = Api.RequestCount;
                // While the cache time is still ahead, CheckCaches requests nothing; a time one
                // second in the past makes the call due again.
                profile.CheckCaches();
                alia.Caches[APITypes.AccountBalance] = DateTime.UtcNow.AddSeconds(-1);
                profile.CheckCaches();
                // The second "finished" entry shows that the call ran again, and the request check
                // after it shows this was the only request since "cached", so the first
                // CheckCaches asked for nothing.
                Api.Until(() => log.Count(Level.Information, "Wallet finished updating for Alia Tessaro", alia) == 2, "the call again");
                Assert.StartsWith("/api/char/AccountBalance.xml.aspx?characterid=90000001&", Api.RequestsSince(cached, Api.Key(profile)).Single());
            }
            finally
            {
                profile.Stop();
                log.Dispose();
            }
            int stopped = Api.RequestCount;
            // After Stop, even an overdue cache gives no request; the 200 ms sleep leaves time for
            // any request that would start.
            alia.Caches[APITypes.AccountBalance] = DateTime.MinValue;
            profile.CheckCaches();
            Thread.Sleep(200);
            Assert.Empty(Api.RequestsSince(stopped, Api.Key(profile)));
        }
    }
}
