/*
 * Exposes a batch reprocessing calculator to a plugin host. The constructor builds a single
 * BatchUserControl, which is returned as the main page, and refine requests for an item type are
 * forwarded to that same control.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;


namespace BatchReprocessing
{
    public class Plugin : PluginInterface.IPlugin, PluginInterface.IRefining
    {
        BatchUserControl m_MainInterface;
        /// <summary>
        /// Version is the executing assembly's version in four parts, such as 1.2.0.0.
        /// </summary>
        private string m_Name = "Reprocessing", m_Description = "Calculates the amount of materials you get from reprocessing large groups of multiple items.", m_Author = "Jordan Reyes", m_Version = Assembly.GetExecutingAssembly().GetName().Version.ToString(4);
        private PluginInterface.IPluginHost m_Host = null;

        public Plugin()
        {
            // The control is created once here, so MainPage and Refine always use the same
            // instance.
            m_MainInterface = new BatchUserControl(this);
        }

        public string Description { get { return m_Description; } }

        public string Author { get { return m_Author; } }

        public PluginInterface.IPluginHost Host { get { return m_Host; } set { m_Host = value; } }

        public string Name { get { return m_Name; } }

        public string Version { get { return m_Version; } }

        public UserControl MainPage { get { return m_MainInterface; } }

        public Image TabIcon
        {
            get { return Properties.Resources.ref_icon; }
        }

        public string[] RequiredFiles
        {
            get { return null; }
        }

        /// <summary>
        /// Initialize, Dispose and DispAbout have empty bodies.
        /// </summary>
        public void Initialize() { }

        public void Dispose() { }

        public void DispAbout() { }

        /// <summary>
        /// Passes typeID through unchanged to the control's own Refine.
        /// </summary>
        public void Refine(short typeID)
        {
            m_MainInterface.Refine(typeID);
        }
    }
}
