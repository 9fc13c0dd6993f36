using System.Drawing;
using System.Windows.Forms;

namespace PluginInterface
{
    /// <summary>
    /// What the program needs of a plug-in it finds in its plug-in folder.
    /// </summary>
    public interface IPlugin
    {
        string Name { get; }
        string Description { get; }
        string Author { get; }
        string Version { get; }
        IPluginHost Host { get; set; }
        UserControl MainPage { get; }
        Image TabIcon { get; }
        string[] RequiredFiles { get; }
        void Initialize();
        void Dispose();
        void DispAbout();
    }
}
