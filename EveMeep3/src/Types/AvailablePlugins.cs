using System;
using System.Collections.Generic;
using System.Collections;

namespace EveMeep3.Types
{
    /// <summary>
    /// Container class for all the plugins that are available
    /// </summary>
    public class AvailablePlugins : CollectionBase
    {
        //accessors:
        public void Add(AvailablePlugin pluginToAdd)
        {
            this.List.Add(pluginToAdd);
        }

        public void Remove(AvailablePlugin pluginToRemove)
        {
            this.List.Remove(pluginToRemove);
        }

        /// <summary>
        /// Returns the first plugin whose Name or AssemblyPath matches exactly and
        /// case-sensitively, or null when none does.
        /// </summary>
        public AvailablePlugin Find(string pluginNameOrPath)
        {
            AvailablePlugin result = null;

            //try to find the plugin by it's name
            foreach (AvailablePlugin plugin in this.List)
            {
                if (plugin.Instance.Name.Equals(pluginNameOrPath) ||
                    plugin.AssemblyPath.Equals(pluginNameOrPath))
                {
                    result = plugin;
                    break;
                }
            }

            return result;
        }

    }
}
