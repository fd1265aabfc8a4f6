using System;

namespace devDept.Eyeshot
{
    /// <summary>The document's layers, found by name.</summary>
    public class LayerKeyedCollection : NamedKeyedCollection<Layer>
    {
        protected override string GetKeyForItem(Layer item) => item.Name;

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
