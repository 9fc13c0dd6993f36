using System;
using System.Windows.Forms;

namespace PluginInterface
{
    /// <summary>
    /// What the program offers its plug-ins.
    /// </summary>
    public interface IPluginHost
    {
        EveAPI.Profile Profile { get; }
        void SwitchPage(Type p);
        void SwitchPage(UserControl uc);
    }
}
