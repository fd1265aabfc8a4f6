using System;
using System.Linq;
using System.Windows.Forms;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;

namespace devDept.CustomControls
{
    /// <summary>
    /// The feature history's tree: the history of the design's features, a node for each under the
    /// part's node (the last top node), and the history run again to rebuild the bodies.
    /// </summary>
    public class FeatureTreeView : TreeView
    {
        private Design _design;

        /// <summary>Raised with a message for the user (the features that could not be rebuilt).</summary>
        public event EventHandler<FeatureTreeViewMessageEventArgs> NotifiedMessage;

        /// <summary>The design whose features the tree holds; setting it starts an empty history.</summary>
        public Design Design
        {
            get => _design;
            set
            {
                _design = value;
                History = value == null ? null : new DesignHistory(value);
            }
        }

        /// <summary>The features, in the order they were added.</summary>
        public DesignHistory History { get; private set; }

        /// <summary>Adds the feature to the history, and its node, with its label, under the part's node.</summary>
        public void AddToHistory(FeatureBase feature)
        {
            History.AddFeature(feature);
            var node = new TreeNode(feature.GetLabel()) { Tag = feature };
            if (Nodes.Count > 0)
                Nodes[Nodes.Count - 1].Nodes.Add(node);
            else
                Nodes.Add(node);
        }

        /// <summary>
        /// Runs the history again (from a feature, or up to one, or all of it) to rebuild the bodies of
        /// the type the last feature makes; tells of each feature that fails. True when all succeed.
        /// </summary>
        public bool ReloadHistory(FeatureBase fromFeature, FeatureBase lastFeature, bool lastFeatureIncluded)
        {
            Type bodyType = History.GetLastAddedFeature(false)?.GetType().GetGenericArguments().FirstOrDefault() ?? typeof(Brep);
            bool success = History.Reload(bodyType, out Tuple<FeatureBase, string>[] wrongFeatures, fromFeature, lastFeature, lastFeatureIncluded);
            foreach (Tuple<FeatureBase, string> wrong in wrongFeatures)
                NotifiedMessage?.Invoke(this, new FeatureTreeViewMessageEventArgs(wrong.Item1.GetLabel() + ": " + wrong.Item2));
            _design?.Invalidate();
            return success;
        }
    }
}
