using System.Windows.Forms;
using Core;

namespace EveMeep3.Wizards
{
    /// <summary>
    /// defines a window in the Wizard that will appear inside the current main form window
    /// </summary>
    public interface WizardInterface
    {

        string PageTitle { get;  }

        int PageWidth {get;}
        int PageHeight {get;}

        /// <summary>
        /// Write-only, so the wizard hands each page its window for switching or closing.
        /// </summary>
        WizardWindow WizardParent { set;}
    }
}
