using System.Windows.Forms;

namespace EveMeep3.UserControls
{
    /// <summary>
    /// The part of the main window that shows the current page.
    /// </summary>
    public class PageContentPanel : Panel
    {
        /// <summary>
        /// Under Mono, windows of a page that were made before the page had a parent (a chart
        /// makes its window as it is built) stay outside the main window; making the panel's
        /// window anew puts them in place.
        /// </summary>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (IsHandleCreated)
                RecreateHandle();
        }
    }
}
