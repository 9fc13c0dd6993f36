/*
 * Draws a scrollable timeline of industry jobs and turns mouse input into header and job click
 * events. LoadAllJobs passes each job of the current profile's entities to AddJob, which groups
 * jobs into TimelineRow objects keyed by installedItemLocationID, and the Filter setter lists the
 * job IDs that may be painted. Each paint derives the visible window from StartDate and
 * TimeLength, lays out headers and rows, and records every drawn header and job rectangle.
 * GetHeaderAt, GetJobAt and GetSelectedJobs hit-test against those records, so they reflect the
 * most recent paint. Navigation and zoom methods change StartDate or TimeLength and repaint, and
 * the minute timer and scrolling also repaint.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using IndustryRow = EveAPI.API.EntityDataset.IndustryRow;

namespace EveMeep3.UserControls
{
    public class Timeline : UserControl
    {
        private IContainer components = null;

        #region TimelineController Children

        /// <summary>
        /// Carries the ID behind a click: a header segment index for HeaderClickedEvent, or a job
        /// ID for JobClickedEvent.
        /// </summary>
        public class TimelineClickEventArgs : EventArgs
        {
            public int ClickedID;

            public TimelineClickEventArgs(int clickedID)
            {
                ClickedID = clickedID;
            }
        }

        #endregion

        #region Public Variables

        /// <summary>
        /// Only used to print a month name in the Year header row, through ToString on the cast
        /// month number.
        /// </summary>
        private enum Months { January = 1, Febuary = 2, March = 3, April = 4, May = 5, June = 6, July = 7, August = 8, September = 9, October = 10, November = 11, December = 12 }
        /// <summary>
        /// Each value is the number of header segments and the length of the window in
        /// CalcEndTime's unit: Day is 24 hours, Week 7 days, Month 30 days and Year 12 months.
        /// </summary>
        public enum TimePeriod { Day = 24, Week = 7, Month = 30, Year = 12 }

        private TimePeriod timeLength = TimePeriod.Day;
        private int headerHeight = 30;
        private int minrowHeight = 6;
        private int lineThickness = 1;
        private bool gridLines = true;
        private bool multiselect = true;
        private Color gridColor = Color.Gray;
        private Color headerColor = Color.Transparent;
        /// <summary>
        /// The time part set here is dropped whenever StartDate is assigned, because its setter
        /// keeps only the date, and Initialize assigns it again.
        /// </summary>
        private DateTime startDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 1);
        private string filter = string.Empty;
        /// <summary>
        /// Maps each header rectangle drawn in the last paint to its segment index; OnPaint
        /// rebuilds it and GetHeaderAt reads it.
        /// </summary>
        private Dictionary<Rectangle, int> Headers = new Dictionary<Rectangle, int>();
        private bool drag = false;
        /// <summary>
        /// ID of the job whose tooltip was built last, or -1, so MouseMove rebuilds the tooltip
        /// only when the hovered job changes.
        /// </summary>
        private int m_selectedJob = -1;

        /// <summary>
        /// Only job IDs in this list are painted; PaintObjects skips every other job, so an empty
        /// list shows no jobs at all.
        /// </summary>
        public List<int> FilteredJobs = new List<int>();

        #endregion

        #region Main Variables

        private int rowHeight;
        private int totalHeight;
        private int totalWidth;

        /// <summary>
        /// Name of each row mapped to its location ID; it is kept in step with RowItems by AddJob
        /// and the RemoveRow overloads.
        /// </summary>
        public Dictionary<string, int> RowNames = new Dictionary<string, int>();
        public Dictionary<int, TimelineRow> RowItems = new Dictionary<int, TimelineRow>();
        /// <summary>
        /// Job rectangles from the last paint, in scrolled content coordinates, mapped to job IDs;
        /// two jobs drawn with identical rectangles keep only the later ID.
        /// </summary>
        Dictionary<Rectangle, int> DisplayedJobs = new Dictionary<Rectangle, int>();
        /// <summary>
        /// Rows that have something in the current window, keyed by the index of their first line
        /// slot, so a row's key is also its vertical position.
        /// </summary>
        Dictionary<int, TimelineRow> DisplayedRows = new Dictionary<int, TimelineRow>();

        private SolidBrush gridBrush;
        private SolidBrush headerBrush;
        private Pen gridPen;

        /// <summary>
        /// Exclusive end of the visible window, set by CalcEndTime at the start of each paint.
        /// </summary>
        DateTime endDate;
        private Rectangle m_selection;
        /// <summary>
        /// Point where the mouse button went down, in client coordinates; MouseMove builds the drag
        /// rectangle from it.
        /// </summary>
        private Point porigin;
       
        #endregion

        #region Events

        public event EventHandler OnRowChanged = null;

        public event EventHandler OnLoadingFinished = null;

        public event EventHandler<TimelineClickEventArgs> HeaderClickedEvent = null;

        public event EventHandler<TimelineClickEventArgs> JobClickedEvent = null;

        /// <summary>
        /// Wraps the ID in event args so the click handlers only deal with one argument type.
        /// </summary>
        private void RaiseHeaderClickedEvent(object sender, int headerID)
        {
            RaiseHeaderClickedEvent(sender, new TimelineClickEventArgs(headerID));
        }

        private void RaiseHeaderClickedEvent(object sender, TimelineClickEventArgs args)
        {
            if (HeaderClickedEvent != null)
                HeaderClickedEvent(sender, args);
        }

        private void RaiseJobClickedEvent(object sender, int jobID)
        {
            RaiseJobClickedEvent(sender, new TimelineClickEventArgs(jobID));
        }

        private void RaiseJobClickedEvent(object sender, TimelineClickEventArgs args)
        {
            if (JobClickedEvent != null)
                JobClickedEvent(sender, args);
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// The stored rectangle is shifted from client to content coordinates: with the view
        /// scrolled down 100 pixels, AutoScrollPosition.Y is -100, so the rectangle moves down 100
        /// and lines up with the recorded job rectangles that GetSelectedJobs tests.
        /// </summary>
        public Rectangle Selection
        {
            get { return m_selection; }
            set
            {
                m_selection = value;
                m_selection.Offset(-AutoScrollPosition.X, -AutoScrollPosition.Y);
                Refresh();
            }
        }

        /// <summary>
        /// Floor for the row height; OnPaint uses it when the rows cannot share the space below the
        /// header at a larger height.
        /// </summary>
        public int MinRowHeight
        {
            get { return minrowHeight; }
            set { minrowHeight = value; Refresh(); }
        }

        public int LineThickness
        {
            get { return lineThickness; }
            set { lineThickness = value; Refresh(); }
        }

        public bool GridLines
        {
            get { return gridLines; }
            set { gridLines = value; Refresh(); }
        }

        public bool Multiselect
        {
            get { return multiselect; }
            set
            {
                multiselect = value;
            }
        }

        public Color GridColor
        {
            get { return gridColor; }
            set { gridColor = value; Refresh(); }
        }

        public Color HeaderColor
        {
            get { return headerColor; }
            set { headerColor = value; Refresh(); }
        }

        public DateTime StartDate
        {
            get { return startDate; }
            // Only the date is kept, so every window begins at midnight of the given day.
            set { startDate = value.Date; Refresh(); }
        }

        public TimePeriod TimeLength
        {
            get { return timeLength; }
            set { timeLength = value; Refresh(); }
        }

        /// <summary>
        /// Setting this rebuilds FilteredJobs from a DataTable.Select expression over every entity.
        /// An empty string selects all rows, and with no profile FilteredJobs is left empty. A
        /// failure, such as a bad expression, is logged and leaves FilteredJobs partly or fully
        /// cleared, which hides jobs.
        /// </summary>
        public string Filter
        {
            get { return filter; }
            set
            {
                try
                {
                    filter = value;
                    FilteredJobs.Clear();
                    if (Common.Profile == null) return;

                    List<DataRow> rows = new List<DataRow>();

                    foreach (EveAPI.BaseEntity entity in Common.Profile.EntityList)
                    {
                        // Each entity's industry table is searched separately and the matches are
                        // merged, so the expression must fit the columns of every table.
                        DataRow[] temp = entity.API.Industry.Select(filter);
                        rows.AddRange(temp);
                    }

                    for (int i = 0; i < rows.Count; i++)
                        FilteredJobs.Add((int)rows[i]["jobID"]);

                    Refresh();
                }
                catch (Exception Ex)
                {
                    Core.NotificationLog.RaiseNotifyEvent(this, "Timeline.Filter", Core.NotificationLog.NotificationLevel.Minor, Ex.Message + Ex.StackTrace);
                }
            }
        }
        #endregion

        public Timeline()
        {
            InitializeComponent();
        }

        #region Form Stuff
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolTip toolTip1;

        /// <summary>
        /// Also detaches the profile handler that Initialize attached, so later profile changes no
        /// longer call into this control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            Common.ProfileChangedEvent -= Common_ProfileChangedEvent;
            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 60000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // toolTip1
            // 
            this.toolTip1.AutomaticDelay = 2000;
            // 
            // Timeline
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMargin = new System.Drawing.Size(5, 5);
            this.DoubleBuffered = true;
            this.Name = "Timeline";
            this.Size = new System.Drawing.Size(406, 234);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Timeline_MouseMove);
            this.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Timeline_MouseDoubleClick);
            this.Scroll += new System.Windows.Forms.ScrollEventHandler(this.Timeline_Scroll);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Timeline_MouseDown);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Timeline_MouseUp);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// A double click inside the header band raises a header click, which a handler can pass to
        /// ZoomIn(int); otherwise the job under the cursor, if any, raises a job click.
        /// </summary>
        private void Timeline_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            int ret = GetHeaderAt(e.X, e.Y);

            if (ret != -1)
                RaiseHeaderClickedEvent(null, ret);
            else
            {
                ret = GetJobAt(e.X, e.Y);

                if (ret != -1)
                    RaiseJobClickedEvent(null, ret);
            }
        }
        #endregion

        /// <summary>
        /// Starts a possible drag selection; MouseMove grows the rectangle from this point until
        /// the button is released.
        /// </summary>
        void Timeline_MouseDown(object sender, MouseEventArgs e)
        {
            drag = true;
            porigin = new Point(e.X, e.Y);
        }

        /// <summary>
        /// A drag that covers exactly one job reports it, a drag that covers none falls back to the
        /// job under the cursor, and a drag over several jobs raises no event. The selection is
        /// always reset afterwards, which also repaints.
        /// </summary>
        void Timeline_MouseUp(object sender, MouseEventArgs e)
        {
            drag = false;

            List<int> list = GetSelectedJobs();

            if (list.Count == 1)
                RaiseJobClickedEvent(null, list[0]);
            else
                if (list.Count == 0)
                {
                    int ret = GetJobAt(e.X, e.Y);

                    if (ret != -1)
                        RaiseJobClickedEvent(null, ret);
                }

            Selection = new Rectangle();
        }

        #region Functions

        #region events

        public void RaiseOnRowChanged(object sender, EventArgs e)
        {
            if (OnRowChanged != null)
                OnRowChanged(sender, e);
        }

        public void RaiseOnLoadingFinished(object sender, EventArgs e)
        {
            if (OnLoadingFinished != null)
                OnLoadingFinished(sender, e);
        }
        #endregion

        #region navigation
        /// <summary>
        /// Moves the window forward by its own length, e.g. a Year view starting 1 March moves to 1
        /// March of the next year.
        /// </summary>
        public void TimeSpanNext()
        {
            switch (timeLength)
            {
                case TimePeriod.Day: StartDate = StartDate.AddHours((int)timeLength); break;
                case TimePeriod.Week: StartDate = StartDate.AddDays((int)timeLength); break;
                case TimePeriod.Month: StartDate = StartDate.AddDays((int)timeLength); break;
                case TimePeriod.Year: StartDate = StartDate.AddMonths((int)timeLength); break;
            }

            Refresh();
        }

        /// <summary>
        /// Mirror of TimeSpanNext: moves the window back by one full length.
        /// </summary>
        public void TimeSpanPrev()
        {
            switch (timeLength)
            {
                case TimePeriod.Day: StartDate = StartDate.AddHours(-(int)timeLength); break;
                case TimePeriod.Week: StartDate = StartDate.AddDays(-(int)timeLength); break;
                case TimePeriod.Month: StartDate = StartDate.AddDays(-(int)timeLength); break;
                case TimePeriod.Year: StartDate = StartDate.AddMonths(-(int)timeLength); break;
            }

            Refresh();
        }

        /// <summary>
        /// Steps Day to Week to Month to Year; at Year the view stays as it is.
        /// </summary>
        public void ZoomOut()
        {
            switch (timeLength)
            {
                case TimePeriod.Day: TimeLength = TimePeriod.Week; break;
                case TimePeriod.Week: TimeLength = TimePeriod.Month; break;
                case TimePeriod.Month: TimeLength = TimePeriod.Year; break;
            }

            Refresh();
        }

        /// <summary>
        /// Steps Year to Month to Week to Day; at Day the view stays as it is.
        /// </summary>
        public void ZoomIn()
        {
            switch (timeLength)
            {
                case TimePeriod.Week: TimeLength = TimePeriod.Day; break;
                case TimePeriod.Month: TimeLength = TimePeriod.Week; break;
                case TimePeriod.Year: TimeLength = TimePeriod.Month; break;
            }

            Refresh();
        }

        /// <summary>
        /// Moves the start to the clicked segment before zooming, e.g. clicking header 3 in a Week
        /// view adds 3 days to StartDate and then shows that day in the Day view. In the Year view
        /// the index counts months, in all other views days.
        /// </summary>
        public void ZoomIn(int headerID)
        {
            if (headerID != -1)
            {
                if (TimeLength == TimePeriod.Year)
                    StartDate = StartDate.AddMonths(headerID);
                else
                    StartDate = StartDate.AddDays(headerID);
            }

            ZoomIn();
        }

        #endregion

        #region UI
        
        /// <summary>
        /// Has to be called once the control exists, because LoadAllJobs queues its work with
        /// BeginInvoke, which needs a created window handle. The empty filter applied here selects
        /// the jobs already in the tables; ResumeRefresh applies it again after the queued load has
        /// run.
        /// </summary>
        public void Initialize()
        {
            Common.ProfileChangedEvent += new EventHandler(Common_ProfileChangedEvent);

            AutoScrollMinSize = new Size(Width, Height);
            timer1.Enabled = true;
            StartDate = DateTime.Now;
            LoadAllJobs();
            Filter = "";
        }

        /// <summary>
        /// The maps are replaced rather than merged, so jobs from the previous profile disappear
        /// before the new profile's jobs are loaded.
        /// </summary>
        void Common_ProfileChangedEvent(object sender, EventArgs e)
        {
            Clear();
            LoadAllJobs();
        }

        /// <summary>
        /// The load is queued onto the UI thread and runs later, and painting is held back until
        /// every entity has been added. OnLoadingFinished fires once for each entity that has at
        /// least one industry row, not once for the whole load.
        /// </summary>
        private void LoadAllJobs()
        {
            if (Common.Profile == null) return;

            Action action = new Action(() =>
                {
                    SuspendRefresh();

                    foreach (EveAPI.BaseEntity entity in Common.Profile.EntityList)
                    {
                        if (entity.API.Industry != null)
                        {
                            if (entity.API.Industry.Rows.Count > 0)
                            {
                                foreach (EveAPI.API.EntityDataset.IndustryRow j in entity.API.Industry)
                                {
                                    AddJob(j);
                                }

                                RaiseOnLoadingFinished(this, null);
                            }
                        }
                    }

                    ResumeRefresh();
                });

            BeginInvoke(action);
        }

        #region Thread friendly redraw

        /// <summary>
        /// Static, so suspending refresh on one Timeline also stops every other Timeline from
        /// repainting until ResumeRefresh.
        /// </summary>
        static bool allowRefresh = true;

        public void SuspendRefresh()
        {
            allowRefresh = false;
        }

        /// <summary>
        /// Reapplying the current filter rebuilds FilteredJobs so that jobs added while refresh was
        /// suspended become visible before the repaint.
        /// </summary>
        public void ResumeRefresh()
        {
            allowRefresh = true;
            Filter = filter;
            Refresh();
        }

        public override void Refresh()
        {
            if (!allowRefresh) return;

            // Called off the UI thread, the repaint is passed to that thread with a blocking
            // Invoke.
            if (InvokeRequired)
                Invoke(new MethodInvoker(Refresh));
            else
                base.Refresh();
        }
        #endregion

        /// <summary>
        /// Ticks every minute (see InitializeComponent) so the current-time line and the faded look
        /// of overdue jobs stay current.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            Refresh();
        }

        #endregion

        #region Manage Jobs

        /// <summary>
        /// Returns false when no entity of the current profile has a job with this ID.
        /// </summary>
        public bool AddJob(int JobID)
        {
            IndustryRow ir = FindIndustryRow(JobID);

            if (ir != null)
                return AddJob(ir);
            else
            {
                return false;
            }
        }

        /// <summary>
        /// A job whose location already has a row is passed to that row, and the row decides the
        /// result. Otherwise a new row is built from the job and registered under its location ID
        /// and its name; a name that is already in RowNames is pointed at the new location.
        /// </summary>
        public bool AddJob(IndustryRow Job)
        {
            if (RowItems.ContainsKey(Job.installedItemLocationID))
            {
                return RowItems[Job.installedItemLocationID].AddJob(Job);
            }
            else
            {
                TimelineRow jr = new TimelineRow(this);
                jr.AddJob(Job);

                RowItems[jr.LocationID] = jr;
                RowNames[jr.Name] = jr.LocationID;

                Refresh();

                return true;
            }
        }

        /// <summary>
        /// Stops at the first row that reports a removal; the row stays even when it becomes empty,
        /// and Clean removes rows left without assembly lines.
        /// </summary>
        public bool RemoveJob(int JobID)
        {
            foreach (TimelineRow row in RowItems.Values)
            {
                if (row.RemoveJob(JobID))
                    return true;
            }

            return false;
        }

        public bool RemoveJob(IndustryRow Job)
        {
            if (Job != null)
                return RemoveJob(Job.jobID);

            return false;
        }

        /// <summary>
        /// The row is dropped only when the name and its location are both known, so RowNames and
        /// RowItems do not fall out of step.
        /// </summary>
        public void RemoveRow(string name)
        {
            if (RowNames.ContainsKey(name))
            {
                int id = RowNames[name];
                if (RowItems.ContainsKey(id))
                    if (RowNames.Remove(name))
                        RowItems.Remove(id);
            }

            Refresh();
        }

        /// <summary>
        /// ContainsValue scans all names, so this overload costs time in proportion to the number
        /// of rows.
        /// </summary>
        public void RemoveRow(int locationID)
        {
            if (RowNames.ContainsValue(locationID))
            {
                if (RowItems.ContainsKey(locationID))
                {
                    if (RowNames.Remove(RowItems[locationID].Name))
                        RowItems.Remove(locationID);
                }

            }

            Refresh();
        }

        /// <summary>
        /// New dictionaries are created, so references taken earlier from RowNames or RowItems keep
        /// the old contents.
        /// </summary>
        public void Clear()
        {
            RowNames = new Dictionary<string, int>();
            RowItems = new Dictionary<int, TimelineRow>();
            DisplayedJobs = new Dictionary<Rectangle, int>();
            DisplayedRows = new Dictionary<int, TimelineRow>();

            Refresh();
        }

        /// <summary>
        /// Rows are copied to an array and the empty ones are removed only after the loop, because
        /// RemoveRow changes RowItems and a dictionary cannot be changed while it is being
        /// enumerated.
        /// </summary>
        public void Clean()
        {
            TimelineRow[] arr = new TimelineRow[this.RowItems.Count];
            this.RowItems.Values.CopyTo(arr, 0);
            List<int> invalid = new List<int>();

            for (int i = 0; i < arr.Length; i++)
            {
                arr[i].Clean();
                if (arr[i].AssemblyLines.Count == 0)
                    invalid.Add(arr[i].LocationID);
            }

            foreach (int j in invalid)
                RemoveRow(j);
        }
        #endregion


        /// <summary>
        /// Month always covers 30 days, whatever the calendar month; e.g. a Month view starting 1
        /// March ends on 31 March, and a Year view starting 1 March ends on 1 March of the next
        /// year.
        /// </summary>
        private void CalcEndTime()
        {

            switch (timeLength)
            {
                case TimePeriod.Day: endDate = StartDate.AddHours((int)timeLength); break;
                case TimePeriod.Week: endDate = StartDate.AddDays((int)timeLength); break;
                case TimePeriod.Month: endDate = StartDate.AddDays((int)timeLength); break;
                case TimePeriod.Year: endDate = StartDate.AddMonths((int)timeLength); break;
            }
        }
        #region Draw
        /// <summary>
        /// Turns a pixel width and a time span into a scale factor; e.g. 384 pixels over a 24-hour
        /// span gives 384 / 86400 ≈ 0.00444 pixels per second, so one hour is 16 pixels.
        /// </summary>
        private decimal PixlesPerSecond(int length, TimeSpan span)
        {
            double totaltime = span.TotalSeconds;

            return (decimal)(length / totaltime);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            //Create some usable GDI stuff.
            gridBrush = new SolidBrush(gridColor);
            gridPen = new Pen(gridBrush, lineThickness);
            headerBrush = new SolidBrush(headerColor);

            //Create a String format so I can have aligned strings
            StringFormat formatCenter = new StringFormat();
            formatCenter.Alignment = StringAlignment.Center;
            formatCenter.LineAlignment = StringAlignment.Center;

            // Hit-test records are rebuilt on every paint, so they always describe what is
            // currently on screen.
            DisplayedJobs = new Dictionary<Rectangle, int>();
            Headers = new Dictionary<Rectangle, int>();
            CalcEndTime();
            // The width is rounded down to a whole multiple of the segment count so all segments
            // are equal; e.g. 406 pixels in the Day view gives 406 / 24 = 16, times 24 = 384.
            totalWidth = ((Size.Width / (int)timeLength) * (int)timeLength);
            decimal PPS = PixlesPerSecond(totalWidth, endDate - StartDate);

            Graphics g = e.Graphics;

            this.SetStyle(ControlStyles.UserPaint, false);

            DisplayedRows = new Dictionary<int, TimelineRow>();
            int i = 0;
            // Rows are stacked in dictionary order, and each displayed row is keyed by the slot
            // index where its lines begin; e.g. counts 2, 0 and 3 give keys 0 and 2 and a total of
            // 5 slots, and the middle row is not displayed.
            foreach (KeyValuePair<int, TimelineRow> item in RowItems)
            {
                int cnt = item.Value.Count(startDate, endDate);
                if (cnt > 0)
                    DisplayedRows[i] = item.Value;
                i += cnt;
            }

            // Slots share the height below the header when that gives more than the minimum; e.g.
            // a height of 234 with 5 slots gives (234 - 30) / 5 = 40 pixels, otherwise each slot
            // gets MinRowHeight.
            if ((((this.Height - headerHeight)) > (i * minrowHeight)) && (i != 0))
                rowHeight = (this.Height - headerHeight) / i;
            else
                rowHeight = minrowHeight;

            // The total height grows past the control only when the header and rows overflow it,
            // and it sets AutoScrollMinSize at the end of painting, which drives the scrollbars.
            if (rowHeight * i + headerHeight > this.Height)
                totalHeight = (rowHeight * i) + headerHeight;
            else
                totalHeight = this.Height;

            // Translates all drawing by the scroll offset, so everything below is drawn in content
            // coordinates and moves with the scrollbars.
            System.Drawing.Drawing2D.Matrix mtx = new System.Drawing.Drawing2D.Matrix(1, 0, 0, 1, this.AutoScrollPosition.X, this.AutoScrollPosition.Y);
            e.Graphics.Transform = mtx;

            Rectangle r = new Rectangle(0, 0, totalWidth, totalHeight);
            g.DrawRectangle(gridPen, r);

            try
            {
                Font headerFont = new Font("Microsoft Sans Serif", 8);
                //Draw headers
                for (int j = 0; j < (int)timeLength; j++)
                {
                    // Headers use the unrounded control width per segment, the same width that the
                    // full-window job bars use in PaintObjects.
                    Rectangle r2 = new Rectangle((Size.Width / (int)timeLength) * j, 0, Size.Width / (int)timeLength, headerHeight);
                    g.DrawRectangle(gridPen, r2);
                    g.FillRectangle(headerBrush, r2);
                    // The segment index stored here is the value GetHeaderAt returns and
                    // ZoomIn(int) adds to StartDate.
                    Headers[r2] = j;

                    if (timeLength == TimePeriod.Day)
                        g.DrawString(j.ToString(), headerFont, Brushes.Black, r2, formatCenter);

                    if (timeLength == TimePeriod.Week)
                        g.DrawString(string.Format("{0}, {1}", StartDate.AddDays(j).DayOfWeek, StartDate.AddDays(j).Day), headerFont, Brushes.Black, r2, formatCenter);

                    if (timeLength == TimePeriod.Month)
                        g.DrawString(StartDate.AddDays(j).Day.ToString(), headerFont, Brushes.Black, r2, formatCenter);

                    if (timeLength == TimePeriod.Year)
                        g.DrawString(((Months)StartDate.AddMonths(j).Month).ToString(), headerFont, Brushes.Black, r2, formatCenter);
                }
                headerFont.Dispose();

                if (gridLines)
                {
                    //Draw Vertical Lines
                    for (int j = 0; j < (int)timeLength; j++)
                    {
                        // Columns are filled with alternating light and dark gray, which also
                        // serves as the background behind the job bars.
                        g.DrawLine(gridPen, new Point((totalWidth / (int)timeLength) * j, 0), new Point((totalWidth / (int)timeLength) * j, totalHeight));
                        Rectangle r2 = new Rectangle((totalWidth / (int)timeLength) * j, headerHeight + 1, ((totalWidth) / (int)timeLength), totalHeight - (headerHeight + 1));
                        g.DrawRectangle(gridPen, r2);
                        if (j % 2 == 0)
                            g.FillRectangle(Brushes.LightGray, r2);
                        else
                            g.FillRectangle(Brushes.DarkGray, r2);
                    }

                    //Draw Horizontal Lines
                    g.DrawLine(gridPen, new Point(0, headerHeight), new Point(totalWidth, headerHeight));

                    foreach (KeyValuePair<int, TimelineRow> item in DisplayedRows)
                    {
                        // Each line sits at the lower edge of the first line slot of a displayed
                        // row.
                        g.DrawLine(gridPen, new Point(0, ((item.Key + 1) * rowHeight) + headerHeight), new Point(totalWidth, ((item.Key + 1) * rowHeight) + headerHeight));
                    }
                }

                // Jobs are painted after the grid, so they cover the column fills.
                PaintObjects(g, PPS);

                // The current-time line is drawn only when the current UTC time lies inside the
                // window, at its offset from the start times the pixel scale.
                if (DateTime.Now.ToUniversalTime().CompareTo(startDate) > 0 && DateTime.Now.ToUniversalTime().CompareTo(endDate) < 0)
                {
                    Pen timePen = new Pen(Color.Crimson, -1);
                    int x = (int)((decimal)(DateTime.Now.ToUniversalTime() - startDate).TotalSeconds * PPS);
                    g.DrawLine(timePen, x, 0, x, totalHeight);
                    timePen.Dispose();
                }
            }
            catch (Exception Ex)
            {
                Core.NotificationLog.RaiseNotifyEvent(this, "Timeline.OnPaint", Core.NotificationLog.NotificationLevel.Minor, Ex.Message + Ex.StackTrace);
            }
            gridPen.Dispose();
            gridBrush.Dispose();
            headerBrush.Dispose();
            formatCenter.Dispose();
            mtx.Dispose();

            // Turns user painting back on before the base paint, which raises the Paint event for
            // subscribers.
            this.SetStyle(ControlStyles.UserPaint, true);
            base.OnPaint(e); // <- use the base onpaint to draw the controls.
            // Setting the scroll size to the computed content size is what makes the scrollbars
            // appear once rows overflow the control.
            this.AutoScrollMinSize = new Size(totalWidth, totalHeight);
        }

        /// <summary>
        /// Each assembly line of a displayed row takes one slot below the row's first slot, counted
        /// only when it drew at least one job, so lines with nothing in the window take no space.
        /// Jobs not in FilteredJobs, and jobs whose times the row cannot supply, are skipped.
        /// </summary>
        private void PaintObjects(Graphics g, decimal pxpersec)
        {
            foreach (KeyValuePair<int, TimelineRow> row in DisplayedRows)
            {
                int drawnLines = 0;
                foreach (KeyValuePair<int, AssemblyLine> line in row.Value.AssemblyLines)
                {
                    bool hasJobs = false;
                    foreach (int row_job_id in line.Value.Jobs)
                    {
                        if (!FilteredJobs.Contains(row_job_id))
                            continue;

                        DateTime row_job_st;
                        TimeSpan row_job_rt;
                        if (!row.Value.GetJobTimes(row_job_id, out row_job_st, out row_job_rt))
                        {
                            continue; 
                        }

                        // Start inside the window: the bar begins at its start offset and, unless
                        // the job also ends inside the window, runs to the right edge. E.g. at 16
                        // pixels per hour, a job starting at 06:00 for 3 hours is drawn from x 96
                        // with a width of 48.
                        if (row_job_st > StartDate && row_job_st < endDate)
                        {
                            hasJobs = true;

                            int x_start = (int)((decimal)(row_job_st - startDate).TotalSeconds * pxpersec);
                            int x_length = totalWidth - x_start;

                            if (row_job_st + row_job_rt > StartDate && row_job_st + row_job_rt < endDate)
                            {
                                x_length = (int)((decimal)row_job_rt.TotalSeconds * pxpersec);

                                // Bars are kept at least 2 pixels wide so very short jobs stay
                                // visible and can be clicked.
                                if (x_length < 2)
                                    x_length = 2;
                            }

                            Rectangle rec1 = new Rectangle(x_start, (rowHeight) * (row.Key + drawnLines) + headerHeight, x_length, rowHeight);
                            DrawRectangle(g, rec1, row_job_id);
                            DisplayedJobs[rec1] = row_job_id;
                        }
                        else
                            if ((row_job_st + row_job_rt) > StartDate && (row_job_st + row_job_rt) < endDate)
                            {
                                hasJobs = true;

                                int x_length = (int)((decimal)(row_job_st + row_job_rt - startDate).TotalSeconds * pxpersec);

                                if (x_length < 2)
                                    x_length = 2;

                                Rectangle rec1 = new Rectangle(0, (rowHeight) * (row.Key + drawnLines) + headerHeight, x_length, rowHeight);
                                DrawRectangle(g, rec1, row_job_id);
                                DisplayedJobs[rec1] = row_job_id;
                            }
                            else
                                if (row_job_st < startDate && (row_job_st + row_job_rt) > endDate)
                                {
                                    hasJobs = true;

                                    Rectangle rec1 = new Rectangle(0, (rowHeight) * (row.Key + drawnLines) + headerHeight, ((Size.Width / (int)timeLength) * (int)timeLength), rowHeight);
                                    DrawRectangle(g, rec1, row_job_id);
                                    DisplayedJobs[rec1] = row_job_id;
                                }
                                else if (row_job_st > endDate)
                                    continue;
                    }

                    if (hasJobs)
                        drawnLines++;
                }
            }

            DrawSelection(g);
        }

        /// <summary>
        /// Bar color follows activityID, and the bar fades once the job is completed or past its
        /// end time; activity 8 completed jobs get a green or red hatch depending on
        /// completedStatus, and corporation jobs get a light blue outline.
        /// </summary>
        private void DrawRectangle(Graphics g, Rectangle rec, int JobID)
        {
            IndustryRow r = FindIndustryRow(JobID);

            if (r == null)
                return;
            
            // The item name for the label is looked up by type ID; when it is missing, the raw
            // type ID is shown instead.
            Core.Database.EveDatabaseDataSet.invTypesRow drow = Core.CoreClass.EveDataset.invTypes.FindBytypeID((short)r.installedItemTypeID);

            Pen p = new Pen(gridBrush, lineThickness);
            Brush b;
            Color c = Color.Black;

            switch (r.activityID)
            {
                case 1: c = Color.Red; break;
                case 3: c = Color.Green; break;
                case 4: c = Color.Blue; break;
                case 5: c = Color.Gold; break;
                case 6: c = Color.Purple; break;
                case 8: c = Color.Silver; break;
            }

            // Completed jobs with status 1 are drawn at alpha 60; jobs completed with status 0, or
            // whose end time has passed, at alpha 150.
            if ((r.completed && r.completedStatus == 1))
                c = Color.FromArgb(60, c);
            else
                if ((r.completed && r.completedStatus == 0) || r.endProductionTime < DateTime.Now.ToUniversalTime())
                    c = Color.FromArgb(150, c);

            if (r.activityID == 8 && r.completed)
            {
                if (r.completedStatus == 1)
                    b = new HatchBrush(HatchStyle.LightUpwardDiagonal, Color.Green, c);
                else
                    b = new HatchBrush(HatchStyle.LightUpwardDiagonal, Color.Red, c);
            }
            else
            {
                b = new SolidBrush(c);
            }

            if (r.isCorp)
            {
                p.Dispose();
                p = new Pen(Color.LightBlue, 2);
            }

            StringFormat strF = new StringFormat();
            strF.Alignment = StringAlignment.Center;
            strF.LineAlignment = StringAlignment.Center;

            string str;

            if (drow != null)
                str = string.Format("{0}: Runs - {1}", drow.typeName, r.runs);
            else
                str = string.Format("{0}: Runs - {1}", r.installedItemTypeID, r.runs);

            g.DrawRectangle(p, rec);
            g.FillRectangle(b, rec);
            using (Font font = new Font("Courier New", 8))
                g.DrawString(str, font, Brushes.Black, rec, strF);

            p.Dispose();
            b.Dispose();
            strF.Dispose();
        }

        /// <summary>
        /// Uses gridPen, so it must run inside OnPaint between the creation of that pen and its
        /// disposal.
        /// </summary>
        private void DrawSelection(Graphics g)
        {
            if (multiselect)
            {
                g.DrawRectangle(gridPen, Selection);
                using (SolidBrush shade = new SolidBrush(Color.FromArgb(60, Color.Black)))
                    g.FillRectangle(shade, Selection);
            }
        }
        #endregion

        /// <summary>
        /// Runs a "jobID = N" Select on each entity's industry table and returns the first match.
        /// Any failure, including a missing profile, gives null, the same as no match.
        /// </summary>
        private IndustryRow FindIndustryRow(int JobID)
        {
            try
            {
                DataRow[] ir;
                foreach (EveAPI.BaseEntity entity in Common.Profile.EntityList)
                {
                    ir = entity.API.Industry.Select("jobID = " + JobID.ToString());

                    if (ir.Length > 0)
                        return (IndustryRow)ir[0];
                }

                return null;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// An installer that is an entity of the profile is named directly; otherwise each entity's
        /// member tracking table is searched for the character ID. Null means no match or a
        /// failure.
        /// </summary>
        public static string FindNameOfInstaller(int installerID)
        {
            try
            {
                DataRow[] ir;
                foreach (EveAPI.BaseEntity entity in Common.Profile.EntityList)
                {
                    if (entity.ID == installerID)
                        return entity.Name;
                    ir = entity.API.MemberTracking.Select("characterID = " + installerID.ToString());

                    if (ir.Length > 0)
                        return ((EveAPI.API.EntityDataset.MemberTrackingRow)ir[0]).name;
                }

                return null;
            }
            catch
            {
                return null;
            }
        }
        #endregion

        /// <summary>
        /// Takes client coordinates and compares them against the recorded content rectangles;
        /// clicks in the header band never hit a job, and the first containing rectangle wins.
        /// </summary>
        public int GetJobAt(int x, int y)
        {
            if ((y - this.AutoScrollPosition.Y) < headerHeight)
                return -1;

            foreach (KeyValuePair<Rectangle, int> item in DisplayedJobs)
            {
                Rectangle rec = item.Key;

                if (rec.Contains(x - AutoScrollPosition.X, y - AutoScrollPosition.Y))
                    return item.Value;
            }

            return -1;
        }

        /// <summary>
        /// A job counts when the selection touches its bar at all, not only when the bar is fully
        /// enclosed.
        /// </summary>
        public List<int> GetSelectedJobs()
        {
            List<int> ret = new List<int>();

            foreach (KeyValuePair<Rectangle, int> item in DisplayedJobs)
            {
                if (m_selection.IntersectsWith(item.Key))
                    ret.Add(item.Value);
            }

            return ret;
        }

        /// <summary>
        /// The Day view always reports no header, because it has no finer view to zoom into.
        /// </summary>
        public int GetHeaderAt(int x, int y)
        {
            if ((y - AutoScrollPosition.Y) > headerHeight || timeLength == TimePeriod.Day)
                return -1;

            foreach (KeyValuePair<Rectangle, int> item in Headers)
            {
                Rectangle rec = item.Key;

                if (rec.Contains(x - AutoScrollPosition.X, y - AutoScrollPosition.Y))
                    return item.Value;
            }

            return -1;
        }

        /// <summary>
        /// Repaints so the hit-test records follow the new scroll offset.
        /// </summary>
        private void Timeline_Scroll(object sender, ScrollEventArgs e)
        {
            Refresh();
        }

        private void Timeline_MouseMove(object sender, MouseEventArgs e)
        {
            if (drag && Multiselect)
            {
                // Builds the rectangle from whichever corner is top-left so width and height stay
                // positive; e.g. origin (100, 50) and mouse (40, 80) give (40, 50, 60, 30). If the
                // mouse has not moved sideways from the origin, the selection stays empty.
                Rectangle select = new Rectangle();

                if (e.X > porigin.X)
                {
                    if (e.Y > porigin.Y)
                        select = new Rectangle(porigin.X, porigin.Y, e.X - porigin.X, e.Y - porigin.Y);
                    else
                        select = new Rectangle(porigin.X, e.Y, e.X - porigin.X, porigin.Y - e.Y);
                }
                else
                    if (e.X < porigin.X)
                    {
                        if (e.Y > porigin.Y)
                            select = new Rectangle(e.X, porigin.Y, porigin.X - e.X, e.Y - porigin.Y);
                        else
                            select = new Rectangle(e.X, e.Y, porigin.X - e.X, porigin.Y - e.Y);
                    }

                Selection = select;
            }
            else
            {
                // Hover mode: the tooltip is rebuilt only when a different job comes under the
                // cursor, and it is hidden when no job is there.
                int j = GetJobAt(e.X, e.Y);

                if (j != -1)
                {
                    if (j == m_selectedJob)
                        return;

                    m_selectedJob = j;

                    var ir = FindIndustryRow(j);

                    if (ir == null)
                        return;

                    string ItemName = ir.installedItemTypeID.ToString();

                    var invRow = Core.CoreClass.EveDataset.invTypes.FindBytypeID((short)ir.installedItemTypeID);

                    if (invRow != null)
                        ItemName = invRow.typeName;

                    StringBuilder strBuild = new StringBuilder();

                    strBuild.AppendLine(string.Format("{0}, Runs = {1}", ItemName, ir.runs));

                    switch (ir.activityID)
                    {
                        case 1: strBuild.AppendLine("Production"); break;
                        case 3: strBuild.AppendLine("Production Efficency"); break;
                        case 4: strBuild.AppendLine("Material Efficiency"); break;
                        case 5: strBuild.AppendLine("Copy"); break;
                        case 8: strBuild.AppendLine("Invention"); break;
                    }

                    strBuild.AppendLine(string.Format("ME: {0}, PE: {1}", ir.installedItemMaterialLevel, ir.installedItemProductivityLevel));
                    strBuild.AppendLine(string.Format("Started: {0}, Ends: {1}", ir.beginProductionTime, ir.endProductionTime));

                    // The checks run in order and the first match wins: future start, status 1,
                    // status 2, status 5, overdue or incomplete status 1, completed status 0, and
                    // otherwise ongoing.
                    string status;
                    if (ir.beginProductionTime > DateTime.Now.ToUniversalTime())
                        status = "Pending";
                    else
                        if (ir.completed && ir.completedStatus == 1)
                        {
                            if (ir.activityID == 8)
                                status = "Invention Successful";
                            else
                                status = "Finished and Delivered";
                        }
                        else
                            if (ir.completed && ir.completedStatus == 2)
                                status = "Aborted";
                            else
                                if (ir.completed && ir.completedStatus == 5)
                                    status = "Destroyed";
                                else
                                    if ((!ir.completed && ir.completedStatus == 1) || ir.endProductionTime < DateTime.Now.ToUniversalTime())
                                    {
                                        if (ir.activityID == 8)
                                        {
                                            if (ir.completedStatus == 0) //Failed Invention
                                                if (ir.completed)
                                                    status = "Invention Failed";
                                                else
                                                    status = "Invention Pending";
                                            else //Successful, T2-BPC not delivered yet
                                                status = "Invention Successful, but T2-BPC not delivered yet";
                                        }
                                        else
                                            status = "Finished but not Delivered";
                                    }
                                    else
                                        if (ir.completed && ir.completedStatus == 0)
                                        {
                                            if (ir.activityID == 8)
                                                status = "Invention Failed";
                                            else
                                                status = "?????? Finished but not Delivered";
                                        }
                                        else
                                            status = "Ongoing";

                    strBuild.AppendLine("Status: " + status);
                    // A null installer name adds nothing after the label, because concatenating
                    // null yields an empty string.
                    strBuild.AppendLine("Installer: " + FindNameOfInstaller(ir.installerID));
                    strBuild.Append(ir.installedItemID);
                    toolTip1.SetToolTip(this, strBuild.ToString());
                }
                else
                {
                    if (m_selectedJob != j)
                        m_selectedJob = j;

                    toolTip1.Hide(this);
                }
            }

        }
    }
}
