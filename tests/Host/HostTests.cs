/*
 * Drives the main window and its pages as a user would, on the sample profile: opening and
 * reopening the profile, the lists and how they sort, moving between pages, the timeline, item
 * pictures, the components file and closing. Private controls and handlers are reached by
 * reflection through Field and Call, which search up the base types until the member is found.
 * Window work runs on the test thread, so waits go through Pump, which runs the message loop
 * between checks. Settle waits for the updates to end before a window closes, and StartOnSample
 * gives a main window whose first page has loaded.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Core;
using EveAPI;
using EveAPI.API;
using EveMeep3;
using EveMeep3.Pages;
using EveMeep3.UserControls;
using Pricing;
using Tests.EveAPI;
using Xunit;

namespace Tests.Host
{
    /// <summary>
    /// The program as a user meets it: the main window on the sample profile, with the stand-in.
    /// </summary>
    public class HostTests
    {
        /// <summary>
        /// Reads a non-public instance field, looking first on the object's own type and then on
        /// each base type in turn.
        /// </summary>
        static T Field<T>(object o, string name)
        {
            Type t = o.GetType();
            while (t.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance) == null)
                t = t.BaseType;
            return (T)t.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>
        /// Invokes a non-public instance method, found the same way as in Field, passing args as
        /// the handler's sender and event arguments.
        /// </summary>
        static void Call(object o, string method, params object[] args)
        {
            Type t = o.GetType();
            while (t.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance) == null)
                t = t.BaseType;
            t.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }

        /// <summary>
        /// Polls every 20 ms and handles window messages in between, so controls updated through
        /// the message loop move on while the test waits; it fails after 60 s and names what it was
        /// waiting for.
        /// </summary>
        static void Pump(Func<bool> until, string what)
        {
            DateTime end = DateTime.Now.AddSeconds(60);
            while (!until())
            {
                Assert.True(DateTime.Now < end, "timed out waiting for " + what);
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Waits, showing what the updates bring, until no update is left running: a window
        /// closed under a running update would leave it waiting for that window for ever.
        /// </summary>
        static void Settle()
        {
            // Counts idle checks in a row and resets to zero on any busy check; it needs 26 in a
            // row, over half a second at 20 ms each, so a short gap between updates is not taken
            // for the end.
            int idle = 0;
            Pump(() =>
            {
                idle = TestStub.ThreadPoolIdle() ? idle + 1 : 0;
                return idle > 25;
            }, "the updates to end");
        }

        static Control Page(MainForm form)
        {
            // The page shown is the first control of the main window's content panel.
            return Field<PageContentPanel>(form, "pageContentPanel").Controls[0];
        }

        /// <summary>
        /// File > Open on a copy of the sample profile, then a new start of the program, which
        /// reopens it, with its entities updated from the stand-in and the database loaded.
        /// </summary>
        static MainForm StartOnSample()
        {
            string path = Api.OpenSample().FilePath;
            Prices.Initialize();
            Common.SwitchProfile(path);
            Profile opened = Common.Profile;
            // The wait goes on until every entity has a wallet saved to disk and some entity has
            // orders and industry jobs.
            Pump(() => opened.EntityList.All(e => e.API.Wallet.Rows.Count > 0 && File.Exists(Path.Combine(e.FolderPath, "Wallet.xml")))
                && opened.EntityList.Any(e => e.API.Orders.Rows.Count > 0) && opened.EntityList.Any(e => e.API.Industry.Rows.Count > 0), "the profile's first update");
            // Database loads are counted before the window is made, so the wait below sees the
            // load that the start makes.
            int before = TestDatabase.Loads();
            var form = new MainForm();
            form.Show();
            // The start loads the database again, under its lock: nothing goes on until it is done.
            Pump(() => TestDatabase.Loads() > before, "the database to load");
            // The start opened the profile again as a new object from the same file.
            Assert.NotSame(opened, Common.Profile);
            Assert.Equal(path, Common.Profile.FilePath);
            Settle();
            // The orders list is refilled after the updates settle, which shows the main page
            // reloaded.
            Pump(() => Field<ListView>(Page(form), "ordersListView").Items.Count > 0, "the main page to reload");
            return form;
        }

        [Fact]
        public void MainPageShowsTheReopenedProfileAndCloses()
        {
            var form = StartOnSample();
            var page = Assert.IsType<MainPage>(Page(form));
            // There is one character list row for each of the sample's three entities.
            Assert.Equal(3, Field<ListView>(page, "characterListView").Items.Count);
            var accounts = Field<ListView>(page, "accountsListView");
            // There is one account row per wallet row across all entities, in three groups.
            Assert.Equal(Common.Profile.EntityList.Sum(e => e.API.Wallet.Rows.Count), accounts.Items.Count);
            Assert.Equal(3, accounts.Groups.Count);
            var orders = Field<ListView>(page, "ordersListView");
            Assert.Contains(orders.Items.Cast<ListViewItem>(), i => i.Group.Header == "Buy Orders");
            Assert.Contains(orders.Items.Cast<ListViewItem>(), i => i.Group.Header == "Sell Orders");
            Assert.NotEmpty(Field<ListView>(page, "industryListView").Items);
            Assert.NotEmpty(Field<ListBox>(page, "notifyListBox").Items);
            // The graph's first curve has points once the wallets are in.
            Assert.True(Field<ZedGraph.ZedGraphControl>(page, "zedGraphControl1").GraphPane.CurveList[0].Points.Count > 0);

            // The key is read before closing, so the requests after closing can be filtered by it.
            string key = Api.Key(Common.Profile);
            // The prices file is deleted, so finding it after Close shows that closing the window
            // saved it.
            File.Delete(TestPrices.PricesFile);
            Settle();
            form.Close();
            Assert.True(File.Exists(TestPrices.PricesFile));
            // After a pause, no request with the profile's key is made for 600 ms, which shows
            // closing stopped the updates.
            Thread.Sleep(300);
            int requests = Api.RequestCount;
            Thread.Sleep(600);
            Assert.Empty(Api.RequestsSince(requests, key));
        }

        [Fact]
        public void MainPageFollowsOnlyTheProfileItShows()
        {
            Profile first = Api.OpenSample(), second = Api.OpenSample();
            Api.NothingDue(first);
            Api.NothingDue(second);
            // The page is built on the first profile, then the program switches to the second
            // profile twice.
            var page = new MainPage(first);
            Common.SwitchProfile(second);
            Common.SwitchProfile(second);
            // The page keeps no handler on the first profile and exactly one on the second, even
            // after two switches to it.
            Assert.Equal(0, Handlers(first, page));
            Assert.Equal(1, Handlers(second, page));
            page.Close();
            // Closing the page removes its handler from the profile it follows.
            Assert.Equal(0, Handlers(second, page));
        }

        static int Handlers(Profile profile, object page)
        {
            // Reads the event's backing delegate field and counts the handlers whose target is the
            // page.
            var handler = (Delegate)typeof(Profile).GetField("ProfileUpdatedEvent", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(profile);
            return handler == null ? 0 : handler.GetInvocationList().Count(d => d.Target == page);
        }

        [Fact]
        public void ListsSortByColumnAndPagesOpenFromTheMainPage()
        {
            var form = StartOnSample();
            var page = (MainPage)Page(form);
            var jobs = Field<ListView>(page, "industryListView");
            // The first click on the runs column sorts by runs ascending, and the second reverses
            // the order.
            Call(page, "industryListView_ColumnClick", jobs, new ColumnClickEventArgs(2));
            var runs = jobs.Items.Cast<ListViewItem>().Select(i => int.Parse(i.SubItems[2].Text)).ToList();
            Assert.Equal(runs.OrderBy(r => r), runs);
            Call(page, "industryListView_ColumnClick", jobs, new ColumnClickEventArgs(2));
            runs = jobs.Items.Cast<ListViewItem>().Select(i => int.Parse(i.SubItems[2].Text)).ToList();
            Assert.Equal(runs.OrderByDescending(r => r), runs);

            var orders = Field<ListView>(page, "ordersListView");
            // A click on the first column sorts the orders by name, ascending.
            Call(page, "ordersListView_ColumnClick", orders, new ColumnClickEventArgs(0));
            var names = orders.Items.Cast<ListViewItem>().Select(i => i.Text).ToList();
            Assert.Equal(names.OrderBy(n => n), names);

            orders.Items[0].Selected = true;
            // Show info acts on the selected order, so its form takes the item's name as its
            // title.
            Call(page, "showInfoToolStripMenuItem_Click", null, EventArgs.Empty);
            var info = Application.OpenForms.OfType<ShowInfoForm>().Single();
            Assert.Equal(orders.Items[0].Text, info.Text);
            info.Close();
            // The type menu opens the assets page, listing only items named like the selected
            // order.
            Call(page, "typeMenu_Click", null, EventArgs.Empty);
            var assets = Assert.IsType<AssetsPage>(Page(form));
            Assert.All(Field<ListView>(assets, "assetsListView").Items.Cast<ListViewItem>(), i => Assert.Equal(orders.Items[0].Text, i.Text));

            // SwitchPage returns the page it shows, so this gives a main page again.
            page = (MainPage)MainForm.SwitchPage(new MainPage(Common.Profile));
            var characters = Field<ListView>(page, "characterListView");
            // Character list items are keyed by the entity ID as a string.
            characters.Items[Api.Alia.ToString()].Selected = true;
            Call(page, "pb_MouseDoubleClick", null, null);
            Assert.IsType<CharacterPage>(Page(form));
            MainForm.SwitchPage(new MainPage(Common.Profile));
            var accounts = Field<ListView>(Page(form), "accountsListView");
            accounts.Items[0].Selected = true;
            // A double-click on a selected account opens its wallet detail page, with journal
            // entries listed.
            Call(Page(form), "accountsListView_MouseDoubleClick", null, null);
            var journal = Field<ListView>(Assert.IsType<WalletDetailPage>(Page(form)), "journalListView");
            Assert.NotEmpty(journal.Items);
            Settle();
            form.Close();
        }

        [Fact]
        public void AnItemPictureNotYetOnDiskLoadsOnTheWindowsThread()
        {
            TestDatabase.EnsureLoaded();
            TestStub.Start();
            // Deleting the picture means the form has to load it, not read it from disk.
            File.Delete(Path.Combine(CoreClass.Pathing.getResourcePath(), "ItemPictures", "2454.png"));
            var info = new ShowInfoForm(2454);
            var picture = Field<PictureBox>(info, "pictureBox");
            bool? offThread = null;
            // LoadCompleted records whether it fired off the window's thread; false shows the load
            // came back onto it.
            picture.LoadCompleted += (s, e) => offThread = picture.InvokeRequired;
            info.Show();
            Pump(() => offThread != null, "the picture");
            Assert.False(offThread.Value);
            info.Close();
        }

        [Fact]
        public void ComponentsListHoldsLibrariesAndTheDatabaseWithVersionAndMD5()
        {
            TestDatabase.EnsureLoaded();
            // UpdateServices is reached by reflection on the program's assembly.
            var save = typeof(MainForm).Assembly.GetType("EveMeep3.UpdateServices").GetMethod("SaveComponentFile");
            // The path comes back in quotes, which are trimmed before loading.
            string path = ((string)save.Invoke(null, null)).Trim('"');
            var xml = System.Xml.Linq.XDocument.Load(path);
            var components = xml.Root.Elements("Component").ToList();
            var db = components.Single(c => (string)c.Element("FileName") == "EveDatabase.db");
            Assert.Equal("1.0.0", (string)db.Element("CurrentVersion"));
            Assert.Contains(components, c => (string)c.Element("Name") == "Core" && (string)c.Element("ComponentType") == "Assembly");
            // Every component has a 32-character MD5, the hex length of a 16-byte hash.
            Assert.All(components, c => Assert.Equal(32, ((string)c.Element("CurrentMD5")).Length));
        }

        [Fact]
        public void StandingsSortByNameAndStandingBothWays()
        {
            Profile profile = Api.OpenSample();
            var alia = (Character)profile.GetEntity(Api.Alia);
            // Standings are fetched for Alia and for the corporation before their pages are built.
            Standing(alia);
            foreach (EntityPage page in new EntityPage[] { new CharacterPage(alia), new CorporationPage((Corporation)Standing(profile.GetEntity(Api.Corp))) })
            {
                var list = Field<ListView>(page, "standingsListView");
                Assert.NotEmpty(list.Items);
                Assert.All(list.Items.Cast<ListViewItem>(), i => Assert.NotNull(i.Group));
                Func<ListViewItem, string> name = i => i.Text;
                // Standings are padded to a fixed width, so ordinal string order follows number
                // order for values of the same sign.
                Func<ListViewItem, string> standing = i => double.Parse(i.SubItems[1].Text).ToString("000.00");
                // A page opens sorted by name ascending; a first click on that column keeps that
                // order and the next click reverses it.
                Assert.Equal(Sorted(list, name, false), Items(list, name));
                Call(page, "standingsListView_ColumnClick", list, new ColumnClickEventArgs(0));
                Assert.Equal(Sorted(list, name, false), Items(list, name));
                Call(page, "standingsListView_ColumnClick", list, new ColumnClickEventArgs(0));
                Assert.Equal(Sorted(list, name, true), Items(list, name));
                // A click on another column starts that column in ascending order.
                Call(page, "standingsListView_ColumnClick", list, new ColumnClickEventArgs(1));
                Assert.Equal(Sorted(list, standing, false), Items(list, standing));
                Call(page, "standingsListView_ColumnClick", list, new ColumnClickEventArgs(1));
                Assert.Equal(Sorted(list, standing, true), Items(list, standing));
            }
        }

        [Fact]
        public void TimelineShowsTheJobsZoomsPagesAndNamesTheInstaller()
        {
            var form = StartOnSample();
            Call(form, "timelineToolStripMenuItem_Click", null, EventArgs.Empty);
            var container = Field<TimelineContainer>(Assert.IsType<TimelinePage>(Page(form)), "timelineContainer");
            Timeline timeline = container.TimelineControl;
            int jobs = Common.Profile.EntityList.Sum(e => e.API.Industry.Rows.Count);
            // The wait lasts until every industry job of the profile is on the timeline.
            Pump(() => timeline.RowItems.Values.Sum(r => r.Count()) == jobs, "the jobs on the timeline");

            DateTime start = timeline.StartDate;
            // Next moves the start one day later, and the date picker follows.
            Call(container, "dateNextButton_Click", null, EventArgs.Empty);
            Assert.Equal(start.AddDays(1), timeline.StartDate);
            Assert.Equal(timeline.StartDate, container.DateTimeControl.Value);
            Call(container, "datePrevButton_Click", null, EventArgs.Empty);
            // Setting the date picker moves the timeline's start too.
            container.DateTimeControl.Value = start.AddDays(-2);
            Assert.Equal(start.AddDays(-2), timeline.StartDate);
            container.DateTimeControl.Value = start;

            // Zooming out from a day shows a week.
            Call(container, "zoomOutButton_Click", null, EventArgs.Empty);
            Assert.Equal(Timeline.TimePeriod.Week, timeline.TimeLength);
            timeline.Refresh();
            Application.DoEvents();
            var header = Field<System.Collections.Generic.Dictionary<System.Drawing.Rectangle, int>>(timeline, "Headers").Keys.First();
            // The header rectangle is offset by the scroll position to give the point on the
            // control, and a double-click there zooms back in to a day.
            Call(timeline, "Timeline_MouseDoubleClick", null, new MouseEventArgs(MouseButtons.Left, 2, header.X + 2 + timeline.AutoScrollPosition.X, header.Y + 2 + timeline.AutoScrollPosition.Y, 0));
            Assert.Equal(Timeline.TimePeriod.Day, timeline.TimeLength);
            Call(container, "zoomOutButton_Click", null, EventArgs.Empty);
            // Zooming out and then in returns to a day.
            Call(container, "zoomInButton_Click", null, EventArgs.Empty);
            Assert.Equal(Timeline.TimePeriod.Day, timeline.TimeLength);

            // Starting at now draws a current job, and DisplayedJobs records it with its
            // rectangle.
            timeline.StartDate = DateTime.Now;
            timeline.Refresh();
            Application.DoEvents();
            var shown = Field<System.Collections.Generic.Dictionary<System.Drawing.Rectangle, int>>(timeline, "DisplayedJobs").First();
            // Hovering over the job sets the tooltip, which names the installed item type and the
            // installer.
            Call(timeline, "Timeline_MouseMove", null, new MouseEventArgs(MouseButtons.None, 0, shown.Key.X + 1 + timeline.AutoScrollPosition.X, shown.Key.Y + 1 + timeline.AutoScrollPosition.Y, 0));
            var job = Common.Profile.EntityList.SelectMany(e => e.API.Industry).First(j => j.jobID == shown.Value);
            string tip = Field<ToolTip>(timeline, "toolTip1").GetToolTip(timeline);
            Assert.Contains(CoreClass.EveDataset.invTypes.FindBytypeID((short)job.installedItemTypeID).typeName, tip);
            Assert.Contains("Installer: " + Common.Profile.EntityList.Single(e => e.ID == job.installerID).Name, tip);
            Settle();
            form.Close();
        }

        /// <summary>
        /// A manufacturing job on one assembly line of the sample's station.
        /// </summary>
        static EntityDataset.IndustryRow Job(EntityDataset.IndustryDataTable jobs, int jobID, DateTime begin, int hours)
        {
            // Every job uses one assembly line at one station, so jobs made here compete for the
            // same line; both multipliers are set to 1 by chained assignment.
            var job = jobs.NewIndustryRow();
            job.uniqueID = jobID.ToString();
            job.jobID = jobID;
            job.assemblyLineID = 100004;
            job.activityID = 1;
            job.installedItemLocationID = 60008494;
            job.installedInSolarSystemID = 30002187;
            job.containerTypeID = 1932;
            job.timeMultiplier = job.materialMultiplier = 1;
            job.beginProductionTime = begin;
            job.endProductionTime = begin.AddHours(hours);
            jobs.AddIndustryRow(job);
            return job;
        }

        [Fact]
        public void TimelineRefusesAJobStartingWithAShownJobOnItsLine()
        {
            TestDatabase.EnsureLoaded();
            var jobs = new EntityDataset().Industry;
            var timeline = new Timeline();
            DateTime start = DateTime.UtcNow.AddHours(1);
            // The first job is added and then marked as shown through FilteredJobs; a second job
            // starting at the same time on the same line is refused.
            Assert.True(timeline.AddJob(Job(jobs, 1, start, 2)));
            timeline.FilteredJobs.Add(1);
            Assert.False(timeline.AddJob(Job(jobs, 2, start, 1)));
        }

        [Fact]
        public void EarliestFreeTimeOnALineTakesItsJobsInTimeOrder()
        {
            TestDatabase.EnsureLoaded();
            var jobs = new EntityDataset().Industry;
            var timeline = new Timeline();
            DateTime now = DateTime.UtcNow;
            // Jobs added out of order run from 3h to 4h and from 1h to 2h; the gaps before 1h and
            // between 2h and 3h are each 60 minutes, too short for 90, so the earliest start is
            // 4h.
            timeline.AddJob(Job(jobs, 1, now.AddHours(3), 1));
            timeline.AddJob(Job(jobs, 2, now.AddHours(1), 1));
            Assert.Equal(now.AddHours(4), timeline.RowItems[60008494].AssemblyLines[100004].GetEarliestTime(TimeSpan.FromMinutes(90)));
        }

        static BaseEntity Standing(BaseEntity entity)
        {
            // Clearing the caches lets the standings call run; the updater is found by reflection
            // on the API assembly.
            entity.Caches.Clear();
            var begin = typeof(Profile).Assembly.GetType("EveAPI.Standing").GetMethod("BeginUpdateStanding");
            begin.Invoke(null, new object[] { entity });
            // The wait ends once standings rows arrive.
            Api.Until(() => entity.API.Standings.Rows.Count > 0, "standings");
            return entity;
        }

        static string[] Items(ListView list, Func<ListViewItem, string> key)
        {
            return list.Items.Cast<ListViewItem>().Select(key).ToArray();
        }

        /// <summary>
        /// Sorts with ordinal comparison, the order the lists are expected to hold in either
        /// direction.
        /// </summary>
        static string[] Sorted(ListView list, Func<ListViewItem, string> key, bool descending)
        {
            var keys = list.Items.Cast<ListViewItem>().Select(key);
            return (descending ? keys.OrderByDescending(k => k, StringComparer.Ordinal) : keys.OrderBy(k => k, StringComparer.Ordinal)).ToArray();
        }
    }
}
