using EveAPI.API;

namespace PluginInterface
{
    /// <summary>
    /// A plug-in that an item, an asset or a blueprint can be handed to for production.
    /// </summary>
    public interface IProduction
    {
        void Produce(short typeID);
        void Produce(EntityDataset.AssetsRow arow);
        void Produce(EntityDataset.BlueprintsRow bprow);
    }
}
