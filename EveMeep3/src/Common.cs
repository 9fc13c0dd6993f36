/*
 * Holds the program-wide current profile and plugin services, and switches profiles. SwitchProfile
 * stops the old profile, raises the changing event, then starts the new one. It then stores the
 * new profile's path in the user settings, raises the changed event and logs a warning-level
 * notification. Any subscriber can listen to the profile and closing events.
 */
using System;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using Core;
using EveAPI;
using EveMeep3.Properties;

namespace EveMeep3
{
    /// <summary>
    /// A holder class for all sorts of randomness.
    /// </summary>
    public static class Common
    {
        /// <summary>
        /// Stays null until the first successful SwitchProfile call.
        /// </summary>
        private static Profile m_profile = null;

        public static Profile Profile
        {
            get { return m_profile; }
        }

        private static PluginServices m_plugins = new PluginServices();

        public static PluginServices Plugins
        {
            get { return m_plugins; }
        }

        public static event EventHandler ProfileChangingEvent;
        private static void RaiseProfileChangingEvent(object sender, EventArgs e)
        { if (ProfileChangingEvent != null) ProfileChangingEvent(sender, e); }

        public static event EventHandler ProfileChangedEvent;
        private static void RaiseProfileChangedEvent(object sender, EventArgs e)
        { if (ProfileChangedEvent != null) ProfileChangedEvent(sender, e); }

        public static event EventHandler ProgramClosingEvent;
        public static void RaiseProgramClosingEvent(object sender, EventArgs e)
        { if (ProgramClosingEvent != null) ProgramClosingEvent(sender, e); }

        /// <summary>
        /// Loads a profile from disk first; if Deserialize yields null, the overload below leaves
        /// the current profile untouched.
        /// </summary>
        public static void SwitchProfile(string filepath)
        {
            Profile prof = Profile.Deserialize(filepath);
            SwitchProfile(prof);
        }

        public static void SwitchProfile(Profile prof)
        {
            // A null profile is ignored, so the current one stays active and no events fire.
            if (prof == null) return;

            if (m_profile != null)
                m_profile.Stop();

            // Subscribers receive the outgoing profile as sender, which has already been stopped,
            // and is null on the first switch.
            RaiseProfileChangingEvent(m_profile, null);

            m_profile = prof;
            m_profile.Start();

            // The path is written and saved on every switch, so the settings always name the most
            // recently started profile.
            Settings.Default.DefaultProfilePath = m_profile.FilePath;
            Settings.Default.Save();

            // Raised only after the new profile is started and the settings are saved.
            RaiseProfileChangedEvent(m_profile, null);
            NotificationLog.RaiseNotifyEvent(prof, "SwitchProfile", NotificationLog.NotificationLevel.Warning, "Profile Switched to " + m_profile.Name);
        }
    }
}
