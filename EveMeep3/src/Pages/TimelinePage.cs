using System;
using System.Windows.Forms;
using EveMeep3.UserControls;

namespace EveMeep3.Pages
{
    /// <summary>
    /// The industry timeline: the profile's jobs as bars per location and assembly line.
    /// </summary>
    public class TimelinePage : UserControl
    {
        private TimelineContainer timelineContainer;

        public TimelinePage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The timeline starts once, when it first has its window: it redraws through BeginInvoke.
        /// </summary>
        private void TimelinePage_Load(object sender, EventArgs e)
        {
            Load -= TimelinePage_Load;
            timelineContainer.Initialize();
        }

        private void InitializeComponent()
        {
            this.timelineContainer = new EveMeep3.UserControls.TimelineContainer();
            this.SuspendLayout();
            // 
            // timelineContainer
            // 
            this.timelineContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.timelineContainer.Name = "timelineContainer";
            this.timelineContainer.TabIndex = 0;
            // 
            // TimelinePage
            // 
            this.Controls.Add(this.timelineContainer);
            this.Name = "TimelinePage";
            this.Size = new System.Drawing.Size(800, 480);
            this.Load += new System.EventHandler(this.TimelinePage_Load);
            this.ResumeLayout(false);
        }
    }
}
