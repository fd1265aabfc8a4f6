using System.Collections.Generic;
using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot
{
    /// <summary>The layer rules the workspace applies: the default layer, and the layer of the library's own entities.</summary>
    public partial class LayerKeyedCollection
    {
        /// <summary>The name of the default layer: "Default" when there is one, else the first layer's.</summary>
        internal string GetDefaultLayerName() => Contains(DefaultLayerName) || Count == 0 ? DefaultLayerName : this[0].Name;

        /// <summary>Puts an entity whose layer is not in the collection on the default layer.</summary>
        internal void CheckAndFixDefaultLayerName(Entity entity)
        {
            if (entity != null && (entity.LayerName == null || !Contains(entity.LayerName)))
                entity.LayerName = GetDefaultLayerName();
        }

        /// <summary>Moves the entities to the layer given: all of them, or those on <paramref name="oldLayerName"/> when it is given.</summary>
        internal static void UpdateEntitiesLayerName(IEnumerable<Entity> entities, string layerName, string oldLayerName)
        {
            if (entities == null)
                return;
            foreach (Entity entity in entities)
                UpdateEntitiesLayerName(entity, layerName, oldLayerName);
        }

        internal static void UpdateEntitiesLayerName(Entity entity, string layerName, string oldLayerName)
        {
            if (entity != null && (oldLayerName == null || string.Equals(entity.LayerName, oldLayerName, System.StringComparison.OrdinalIgnoreCase)))
                entity.LayerName = layerName;
        }
    }

    public partial class Layer
    {
        /// <summary>The material the layer's entities take by layer (none: the layer's color).</summary>
        public string MaterialName { get; set; }

        /// <summary>Set when the layer changed since the workspace last flattened the scene's tree.</summary>
        internal bool isDirtyForFlattenTree;
    }

    public abstract partial class NamedKeyedCollection<T>
    {
        /// <summary>The item of the name, or null when there is none (no exception).</summary>
        internal T GetItemFast(string name) => TryGetValue(name, out T item) ? item : default(T);
    }
}
