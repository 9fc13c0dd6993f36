/*
 * Hosts a Timeline under a toolbar and keeps the toolbar in step with it. The toolbar has zoom
 * buttons, a zoom-level label, previous and next buttons and a date picker. Each handler first
 * changes the timeline, then copies its TimeLength into the label or its StartDate into the
 * picker.
 */
using System;
using System.Windows.Forms;

namespace EveMeep3.UserControls
{
    public partial class TimelineContainer : UserControl
    {
        public TimelineContainer()
        {
            InitializeComponent();
            // StartDate is set before the binding is added, so the picker starts at the current
            // time.
            timeline1.StartDate = DateTime.Now;
            // With OnPropertyChanged, each date picked in the picker is written to the timeline's
            // StartDate as soon as it changes.
            dateTimePicker1.DataBindings.Add("Value", timeline1, "StartDate", false, DataSourceUpdateMode.OnPropertyChanged);
        }

        public Timeline TimelineControl
        {
            get { return timeline1; }
        }
        public DateTimePicker DateTimeControl
        {
            get { return dateTimePicker1; }
        }

        /// <summary>
        /// This passes straight through to the timeline. Callers reach the inner controls through
        /// TimelineControl and DateTimeControl.
        /// </summary>
        public void Initialize()
        {
            timeline1.Initialize();
        }

        private void zoomOutButton_Click(object sender, EventArgs e)
        {
            timeline1.ZoomOut();
            zoomLevelLabel.Text = timeline1.TimeLength.ToString();
        }

        private void zoomInButton_Click(object sender, EventArgs e)
        {
            timeline1.ZoomIn();
            zoomLevelLabel.Text = timeline1.TimeLength.ToString();
        }

        private void datePrevButton_Click(object sender, EventArgs e)
        {
            timeline1.TimeSpanPrev();
            dateTimePicker1.Value = timeline1.StartDate;
        }
        private void dateNextButton_Click(object sender, EventArgs e)
        {
            timeline1.TimeSpanNext();
            dateTimePicker1.Value = timeline1.StartDate;
        }

        private void timeline1_HeaderClickedEvent(object sender, Timeline.TimelineClickEventArgs e)
        {
            // A ClickedID of -1 skips zooming, but the label and the picker are still refreshed
            // from the timeline.
            if (e.ClickedID != -1)
                timeline1.ZoomIn(e.ClickedID);
            zoomLevelLabel.Text = timeline1.TimeLength.ToString();
            dateTimePicker1.Value = timeline1.StartDate;
        }
    }
}
