using EveMeep3.UserControls;
using EveAPI;
using Core;

namespace EveMeep3

{
    /// <summary>
    /// One standing entry, made of a name, its standing value and the group it is listed under.
    /// </summary>
    public struct standingItem
    {
        public string name;
        public double standing;
        public string group;
    }

    /// <summary>
    /// provides a generic interface that allows any eveMEEP window (such as SkillsOverview)
    /// to load as a tab in the main window
    /// </summary>
    public interface IPageInterface
    {
        void Initialize(PageContentPanel Parent);
        void Close();
    }
}
