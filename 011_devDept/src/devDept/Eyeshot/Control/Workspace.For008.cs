using System.Drawing;
using devDept.Geometry;

namespace devDept.Eyeshot.Control
{
    /// <summary>
    /// The workspace's members as the controls library (008: the assembly tree, the mate tools,
    /// the sketcher) reads them, joined to the pieces' members that hold them.
    /// </summary>
    public abstract partial class Workspace
    {
        /// <summary>The kind of item (entity, vertex, edge, face...) that a pick selects.</summary>
        public selectionFilterType SelectionFilterMode
        {
            get { return SelectionFilter2; }
            set { SelectionFilter2 = value; }
        }

        /// <summary>How a pick in an assembly selects: the top component, the leaf entity, or the deepest first occurrence.</summary>
        public assemblySelectionType AssemblySelectionMode
        {
            get { return AssemblySelection; }
            set { AssemblySelection = value; }
        }

        /// <summary>The materials of the workspace's document.</summary>
        public MaterialKeyedCollection Materials
        {
            get { return ActiveMaterials; }
            set { ActiveMaterials = value; }
        }

        /// <summary>The triad that moves the selected entities.</summary>
        public ObjectManipulator ObjectManipulator => Manipulator;

        /// <summary>The position of the mouse event, in the control's pixels.</summary>
        public System.Windows.Point GetMousePosition(System.Windows.Input.MouseEventArgs e)
        {
            System.Drawing.Point location = ToPixels(this, e.GetPosition(this));
            return new System.Windows.Point(location.X, location.Y);
        }

        /// <summary>
        /// The point of the picked face under the mouse, nearest to the eye, and the index of its
        /// triangle (-1 and the origin when the ray misses it); gives the number of triangles hit.
        /// </summary>
        public int FindClosestTriangle(SelectedItem selectedItem, Point mousePos, ref Point3D position, ref int triangleIndex)
        {
            return GetSelectedItemHit(selectedItem, mousePos, out position, out triangleIndex);
        }
    }
}
