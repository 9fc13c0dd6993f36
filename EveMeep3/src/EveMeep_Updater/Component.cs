using System;
using System.Xml.Serialization;

namespace EveMeep_Updater
{
    /// <summary>
    /// One file of the program as the updater lists it in Components.xml.
    /// </summary>
    public class Component
    {
        public enum Type { Plugin, Assembly, Other }

        public string Name { get; set; }
        public string FileName { get; set; }
        public Type ComponentType { get; set; }
        public string FilePath { get; set; }
        public string CurrentMD5 { get; set; }

        [XmlIgnore]
        public Version CurrentVersion { get; set; }

        /// <summary>
        /// CurrentVersion as the XML holds it: Version has no setters to serialise.
        /// </summary>
        [XmlElement("CurrentVersion")]
        public string CurrentVersionString
        {
            get { return CurrentVersion == null ? null : CurrentVersion.ToString(); }
            set { CurrentVersion = value == null ? null : new Version(value); }
        }
    }
}
