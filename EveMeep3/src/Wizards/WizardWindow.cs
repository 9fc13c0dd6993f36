using Core;

namespace EveMeep3.Wizards
{
    /// <summary>
    /// allows  any wizard pages to access the functions in the Wizard class
    /// </summary>
    public interface WizardWindow
    {
        void CloseWizard();

        /// <summary>
        /// Shows the given page in the wizard in place of the current one.
        /// </summary>
        void Switch(WizardInterface uc);
    }
}
