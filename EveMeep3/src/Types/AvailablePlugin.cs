/*
 * Pairs one loaded plugin instance with the file path it was loaded from. AddPlugin sets both
 * values, and ClosePlugins clears Instance after disposing it.
 */
using PluginInterface;

namespace EveMeep3.Types
{
    /// <summary>
    /// A plugin
    /// </summary>
    public class AvailablePlugin
    {
        private IPlugin myInstance = null;
        public IPlugin Instance
        {
            get
            {
                return myInstance;
            }
            set
            {
                myInstance = value;
            }
        }

        /// <summary>
        /// Starts empty, so Find can compare it against a name without a null check.
        /// </summary>
        private string myAssemblyPath = "";
        public string AssemblyPath
        {
            get
            {
                return myAssemblyPath;
            }
            set
            {
                myAssemblyPath = value;
            }
        }
    }
}
