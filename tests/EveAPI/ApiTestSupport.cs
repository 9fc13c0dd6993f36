using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using Core;
using EveAPI;
using EveAPI.API;
using Xunit;

namespace Tests.EveAPI
{
    /// <summary>
    /// A fresh copy of the sample profile for each test, the API pointed at the stand-in, and
    /// waiting for the updaters, which run on worker threads.
    /// </summary>
    public static class Api
    {
        public const int Alia = 90000001, Bren = 90000002, Corp = 98000001;

        /// <summary>
        /// The sample profile copied into a new folder, so no entity folder is left from another
        /// test; extra entities can be added to it. Its characters get a key of their own, which
        /// tells its requests from those of other profiles.
        /// </summary>
        public static Profile OpenSample(string extraEntities = "")
        {
            TestDatabase.EnsureLoaded();
            PointAt(TestStub.Url + "api/");
            string folder = Path.Combine(Path.GetTempPath(), "eveapi-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, "SampleProfile.xml");
            string xml = File.ReadAllText(Path.Combine(StubServer.Server.DataPath, "SampleProfile.xml"));
            xml = Regex.Replace(xml, "fullKey=\"[^\"]*\"", "fullKey=\"" + Guid.NewGuid().ToString("N") + "\"");
            File.WriteAllText(path, xml.Replace("</profile>", extraEntities + "</profile>"));
            return Profile.Deserialize(path);
        }

        /// <summary>
        /// Puts every cache time of the profile and of the global tables far ahead, so a start
        /// runs only the calls a test makes due.
        /// </summary>
        public static void NothingDue(Profile profile)
        {
            ResetGlobal();
            foreach (BaseEntity entity in profile.EntityList)
                foreach (APITypes type in Enum.GetValues(typeof(APITypes)))
                    entity.Caches[type] = DateTime.MaxValue;
            Profile.GlobalAPI.CacheTimes.AddCacheTimesRow(Profile.GlobalAPI.Skills.TableName, DateTime.MaxValue);
            Profile.GlobalAPI.CacheTimes.AddCacheTimesRow(Profile.GlobalAPI.Outposts.TableName, DateTime.MaxValue);
        }

        public static void PointAt(string url)
        {
            TestStub.SetSetting(typeof(APICalls), "APIBaseURL", url);
        }

        /// <summary>
        /// Waits at most a minute, for a loaded machine; it takes well under a second a call.
        /// </summary>
        public static void Until(Func<bool> condition, string what)
        {
            DateTime until = DateTime.Now.AddSeconds(60);
            while (!condition())
            {
                Assert.True(DateTime.Now < until, "timed out waiting for " + what);
                Thread.Sleep(20);
            }
        }

        public static int RequestCount
        {
            get { lock (StubServer.ApiStub.Requests) return StubServer.ApiStub.Requests.Count; }
        }

        /// <summary>
        /// The requests made on this key since the count was taken.
        /// </summary>
        public static List<string> RequestsSince(int count, string key)
        {
            lock (StubServer.ApiStub.Requests) return StubServer.ApiStub.Requests.Skip(count).Where(r => r.EndsWith("&apiKey=" + key)).ToList();
        }

        public static string Key(Profile profile)
        {
            return ((Character)profile.GetEntity(Alia)).FullKey;
        }

        /// <summary>
        /// The skill tree, outposts and their cache times, shared by all profiles, as before any start.
        /// </summary>
        public static void ResetGlobal()
        {
            foreach (string file in new[] { "Skills.xml", "SkillGroups.xml", "Outposts.xml", "GlobalCache.xml" })
                File.Delete(Path.Combine(CoreClass.Pathing.getResourcePath(), file));
            Profile.GlobalAPI.Clear();
        }
    }

    /// <summary>
    /// The log entries raised while it is open.
    /// </summary>
    public sealed class LogCapture : IDisposable
    {
        private readonly List<Tuple<object, NotificationLog.NotificationEventArgs>> m_entries = new List<Tuple<object, NotificationLog.NotificationEventArgs>>();

        public LogCapture()
        {
            NotificationLog.Notification += Add;
        }

        private void Add(object sender, NotificationLog.NotificationEventArgs e)
        {
            lock (m_entries) m_entries.Add(Tuple.Create(sender, e));
        }

        /// <summary>
        /// Entries of this level holding the text, raised by the sender when one is given (other
        /// tests' profiles have entities of the same names).
        /// </summary>
        public int Count(NotificationLog.NotificationLevel level, string text, object sender = null)
        {
            lock (m_entries) return m_entries.Count(e => e.Item2.Level == level && e.Item2.Message.Contains(text) && (sender == null || e.Item1 == sender));
        }

        public bool Has(NotificationLog.NotificationLevel level, string text, object sender = null)
        {
            return Count(level, text, sender) > 0;
        }

        public void Dispose()
        {
            NotificationLog.Notification -= Add;
        }
    }
}
