using System;
using System.Linq;
using System.Threading;
using Core;
using Xunit;

// The parts keep static state (the database, the log, the profile), so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Loads the game database once, as the program's start does, and waits for it.
    /// </summary>
    public static class TestDatabase
    {
        private static bool m_loaded;

        public static void EnsureLoaded()
        {
            lock (typeof(TestDatabase))
            {
                if (m_loaded) return;
                CoreClass.Initialize();
                DateTime until = DateTime.Now.AddSeconds(30);
                while (!NotificationLog.Notifications.ToArray().Any(n => n.Message.Contains("Database Finished Loading")))
                {
                    Assert.True(DateTime.Now < until, "the database did not finish loading");
                    Thread.Sleep(50);
                }
                m_loaded = true;
            }
        }
    }
}
