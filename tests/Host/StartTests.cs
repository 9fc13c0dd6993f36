using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Core;
using EveMeep3;
using Xunit;

namespace Tests.Host
{
    public class StartTests
    {
        [Fact]
        public void ProgramStartsLoadsTheDatabaseAndClosesCleanly()
        {
            int loadsBefore = TestLog.Logged().Count(n => n.Message.Contains("Database Finished Loading"));
            TestStub.SetSetting(typeof(MainForm), "DefaultProfilePath", "");
            var form = new MainForm();
            form.Show();
            DateTime until = DateTime.Now.AddSeconds(30);
            while (TestLog.Logged().Count(n => n.Message.Contains("Database Finished Loading")) == loadsBefore)
            {
                Assert.True(DateTime.Now < until, "the database did not finish loading");
                Application.DoEvents();
                Thread.Sleep(20);
            }
            form.Close();
            Assert.True(form.IsDisposed);
        }
    }
}
