using System;
using System.IO;
using System.Windows.Forms;
using Core;
using EveMeep3.Pages;
using EveMeep3.Properties;
using EveMeep3.Types;
using Pricing;

namespace EveMeep3
{
    public partial class MainForm : Form
    {
        private static MainForm m_instance;

        public MainForm()
        {
            InitializeComponent();
            // The static SwitchPage methods work through this instance, so the form must be built
            // before they are called.
            m_instance = this;
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            CoreClass.Initialize();
            Prices.Initialize();
            Common.Plugins.FindPlugins();
            foreach (AvailablePlugin plugin in Common.Plugins.AvailablePlugins)
                AddPluginButton(plugin);
            // The main page is in place before the profile starts, so that it takes the profile
            // through its profile-changed handler and updates reach it on its own thread.
            SwitchPage(new MainPage());
            // A missing default profile file is skipped, and the program then starts with no
            // profile.
            if (File.Exists(Settings.Default.DefaultProfilePath))
                Common.SwitchProfile(Settings.Default.DefaultProfilePath);
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Listeners hear of the closing before any page, plug-in or profile is shut down.
            Common.RaiseProgramClosingEvent(this, e);
            if (m_page is IPageInterface)
                ((IPageInterface)m_page).Close();
            // The timeline page lives outside the panel while another page is shown, so it is
            // disposed here and not by the panel.
            if (m_timelinePage != null)
                m_timelinePage.Dispose();
            Common.Plugins.ClosePlugins();
            // The profile is stopped only after the plug-ins are closed.
            if (Common.Profile != null)
                Common.Profile.Stop();
            Prices.Close();
        }

        private void AddPluginButton(AvailablePlugin plugin)
        {
            ToolStripButton button = new ToolStripButton(plugin.Instance.Name, plugin.Instance.TabIcon);
            // Each button captures its own plugin and shows that plug-in's MainPage instance.
            button.Click += (s, e) => SwitchPage(plugin.Instance.MainPage);
            pluginToolStrip.Items.Add(button);
            ToolStripMenuItem about = new ToolStripMenuItem("About " + plugin.Instance.Name);
            about.Click += (s, e) => plugin.Instance.DispAbout();
            pluginsToolStripMenuItem.DropDownItems.Add(about);
        }

        /// <summary>
        /// Shows the open page of that type, or a new one, and returns it.
        /// </summary>
        public static UserControl SwitchPage(Type pageType)
        {
            UserControl current = m_instance.m_page;
            // The current page is reused only on an exact type match; a subclass gets a new
            // instance.
            if (current != null && current.GetType() == pageType)
                return current;
            return SwitchPage((UserControl)Activator.CreateInstance(pageType));
        }

        /// <summary>
        /// Puts the page into the content panel; the page it replaces is closed.
        /// </summary>
        public static UserControl SwitchPage(UserControl page)
        {
            MainForm form = m_instance;
            // Showing the page already shown neither closes it nor initializes it again.
            if (form.m_page == page)
                return page;
            if (form.m_page != null)
            {
                // The replaced page is removed and closed, not disposed, so a kept page such as
                // the timeline can be shown again.
                form.pageContentPanel.Controls.Remove(form.m_page);
                if (form.m_page is IPageInterface)
                    ((IPageInterface)form.m_page).Close();
            }
            form.m_page = page;
            page.Dock = DockStyle.Fill;
            form.pageContentPanel.Controls.Add(page);
            if (page is IPageInterface)
                ((IPageInterface)page).Initialize(form.pageContentPanel);
            return page;
        }

        private void openProfileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (openProfileDialog.ShowDialog(this) != DialogResult.OK)
                return;
            // As at load, the new main page must be in place before the profile switches.
            SwitchPage(new MainPage());
            Common.SwitchProfile(openProfileDialog.FileName);
        }

        private void componentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The returned path may be wrapped in quotes, which are stripped before it is shown.
            string path = UpdateServices.SaveComponentFile().Trim('"');
            MessageBox.Show(this, "The components list is written to " + path, "Components list");
        }

        private void mainPageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A fresh main page is built on the current profile, which may be null.
            SwitchPage(new MainPage(Common.Profile));
        }

        /// <summary>
        /// One timeline for the program's life: it follows profile switches by itself.
        /// </summary>
        private void timelineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (m_timelinePage == null)
                m_timelinePage = new TimelinePage();
            SwitchPage(m_timelinePage);
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private UserControl m_page;
        private TimelinePage m_timelinePage;
    }
}
