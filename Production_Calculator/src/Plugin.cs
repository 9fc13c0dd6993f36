/*
 * Exposes a calculator control to a plugin host and forwards production requests to it. The
 * constructor builds the control once and passes itself in, so MainPage and every Produce overload
 * work on that one instance. The host reads the metadata properties and assigns Host after
 * construction.
 */
using EveAPI;
using EveMeep3;
using PluginInterface;
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;

namespace Production_Calculator
{
    public class Plugin : IPlugin, IProduction
    {
        private CalculatorForm m_Main;
        private string m_Name = "Production";
        private string m_Description = "Calculator for the manufacturing of items requiring multiple components. Can be used for both Tech 1 and Tech 2 Items";
        private string m_Author = "Jordan Vale and Casey Moor";
        private string m_Version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString(4);
        /// <summary>
        /// Host stays null until the host assigns it.
        /// </summary>
        private IPluginHost m_Host = null;

        public Plugin()
        {
            // The control is built before any property is read, so MainPage never returns null.
            m_Main = new CalculatorForm(this);
        }

        public string Description
        {
            get { return m_Description; }
        }

        public string Author
        {
            get { return m_Author; }
        }

        public IPluginHost Host
        {
            get { return m_Host; }
            set { m_Host = value; }
        }

        public string Name
        {
            get { return m_Name; }
        }

        public string Version
        {
            get { return m_Version; }
        }

        public UserControl MainPage
        {
            get { return m_Main; }
        }

        public Image TabIcon
        {
            get { return Properties.Resources.ram; }
        }
        public string[] RequiredFiles
        {
            // Returns null, not an empty array, so callers must check for null.
            get { return null; }
        }
        /// <summary>
        /// Has no body; all setup happens in the constructor.
        /// </summary>
        public void Initialize()
        {
        }

        public void Dispose()
        {
        }

        public void DispAbout()
        {
        }

        /// <summary>
        /// Each overload passes its argument unchanged to the control.
        /// </summary>
        public void Produce(EveAPI.API.EntityDataset.AssetsRow asset)
        {
            m_Main.Produce(asset);
        }

        public void Produce(EveAPI.API.EntityDataset.BlueprintsRow bprow)
        {
            m_Main.Produce(bprow);
        }

        public void Produce(short typeID)
        {
            m_Main.Produce(typeID);
        }
    }
}
