/*
 * Presents a blueprint research-efficiency calculator as a host plugin. The constructor creates
 * one EfficiencyForm, which MainPage returns and which receives every Produce call, whether the
 * input is a type ID, an asset row or a blueprint row. The name, description and author are fixed
 * strings, and the version is read from the assembly.
 */
using System;
using PluginInterface;
using EveAPI;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;

namespace Efficiency_Calculator {
    public class Plugin : IPlugin, IProduction {
        private EfficiencyForm m_Main;
        private string m_Name = "Efficiency";
        private string m_Description = "Calculator determining the efficiency of researching a blueprint";
        private string m_Author = "Jordan Vale";
        /// <summary>
        /// Runs once per instance and formats all four version parts, so an assembly version of 1.2
        /// reads as 1.2.0.0.
        /// </summary>
        private string m_Version = Assembly.GetExecutingAssembly().GetName().Version.ToString(4);
        private IPluginHost m_Host = null;

        public Plugin() {
            // The form is built before the host assigns Host, so it exists for MainPage and for
            // every Produce call.
            m_Main = new EfficiencyForm(this);
        }

        #region IPlugin Members

        public string Description {
            get { return m_Description; }
        }

        public string Author {
            get { return m_Author; }
        }

        public IPluginHost Host {
            get { return m_Host; }
            set { m_Host = value; }
        }

        public string Name {
            get { return m_Name; }
        }

        public string Version {
            get { return m_Version; }
        }

        public UserControl MainPage {
            get { return m_Main; }
        }

        public Image TabIcon {
            get { return Properties.Resources.research; }
        }

        public string[] RequiredFiles {
            get { return null; }
        }

        public void Initialize() {
        }

        public void Dispose() {
        }

        public void DispAbout() {
        }
        #endregion

        #region IProduction Members

        /// <summary>
        /// Each overload forwards straight to the shared form without checking its argument.
        /// </summary>
        public void Produce(short typeID) {
            m_Main.Produce(typeID);
        }

        public void Produce(EveAPI.API.EntityDataset.AssetsRow arow) {
            m_Main.Produce(arow);
        }

        public void Produce(EveAPI.API.EntityDataset.BlueprintsRow bprow) {
            m_Main.Produce(bprow);
        }

        #endregion
    }
}
