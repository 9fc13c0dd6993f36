using System.Linq;
using System.Windows.Forms;

namespace EveMeep3.UserControls
{
    /// <summary>
    /// The part of the main window that shows the current page.
    /// </summary>
    public class PageContentPanel : Panel
    {
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            AddAgain(e.Control);
        }

        /// <summary>
        /// Under Mono, a chart makes its window as it is built, before its page has a parent, and
        /// that window and its tab page's stay outside the main window; adding them to their
        /// parents again puts them in place.
        /// </summary>
        private static void AddAgain(Control control)
        {
            foreach (Control child in control.Controls.Cast<Control>().ToArray())
                AddAgain(child);
            if (control is ZedGraph.ZedGraphControl || control is TabPage)
            {
                Control parent = control.Parent;
                int index = parent.Controls.GetChildIndex(control);
                int selected = parent is TabControl ? ((TabControl)parent).SelectedIndex : -1;
                parent.Controls.Remove(control);
                parent.Controls.Add(control);
                parent.Controls.SetChildIndex(control, index);
                if (selected >= 0)
                    ((TabControl)parent).SelectedIndex = selected;
            }
        }
    }
}
