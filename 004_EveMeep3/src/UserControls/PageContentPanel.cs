using System.Windows.Forms;

namespace EveMeep3.UserControls
{
    /// <summary>
    /// The part of the main window that shows the current page.
    /// </summary>
    public class PageContentPanel : Panel
    {
    }
}
