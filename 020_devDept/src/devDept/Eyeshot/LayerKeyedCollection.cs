using System;

namespace devDept.Eyeshot
{
    /// <summary>The document's layers, found by name.</summary>
    public partial class LayerKeyedCollection : NamedKeyedCollection<Layer>
    {
        /// <summary>The name of the layer that is always there.</summary>
        public const string DefaultLayerName = "Default";

        /// <summary>A collection that holds the Default layer.</summary>
        public LayerKeyedCollection() { Add(new Layer(DefaultLayerName)); }

        protected override string GetKeyForItem(Layer item) => item.Name;

        /// <summary>Removes every layer but keeps a fresh Default layer.</summary>
        protected override void ClearItems()
        {
            base.ClearItems();
            Add(new Layer(DefaultLayerName));
        }

        /// <summary>Removes the layer of that name, but not the Default layer; true when removed.</summary>
        public new bool Remove(string name) => !string.Equals(name, DefaultLayerName, StringComparison.OrdinalIgnoreCase) && base.Remove(name);

        /// <summary>Adds a layer of that name unless there is one.</summary>
        public void Add(string name) => TryAdd(new Layer(name));

        /// <summary>Adds a layer of that name and color unless there is one.</summary>
        public void Add(string name, System.Drawing.Color color) => TryAdd(new Layer(name, color));

        /// <summary>Makes a layer visible; false when there is no layer of that name.</summary>
        public bool TurnOn(string name) => SetVisible(name, true);
        /// <summary>Hides a layer; false when there is no layer of that name.</summary>
        public bool TurnOff(string name) => SetVisible(name, false);

        public void TurnAllOn() { foreach (var l in this) l.Visible = true; }
        public void TurnAllOff() { foreach (var l in this) l.Visible = false; }

        private bool SetVisible(string name, bool visible)
        {
            if (!TryGetValue(name, out Layer layer)) return false;
            layer.Visible = visible;
            return true;
        }
    }
}
