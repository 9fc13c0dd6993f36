namespace PluginInterface
{
    /// <summary>
    /// A plug-in that an item can be handed to for reprocessing.
    /// </summary>
    public interface IRefining
    {
        void Refine(short typeID);
    }
}
