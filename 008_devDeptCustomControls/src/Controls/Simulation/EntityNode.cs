/*
 * Provides the tree nodes for geometry in the simulation. EntityNode wraps one entity and exposes
 * its validity, counts, material, mass, volume and meshing settings. Its right-click menu offers
 * show/hide and selection, plus per-edge sizing and linear or quadratic meshing for Breps.
 * Multi-material entities get one EntitySubpartNode child per subpart Brep, which highlights that
 * part. Per-vertex sizes live in a dictionary shared with the VertexSizeNode children that
 * SetEdgeSize creates. ExecuteMeshing passes that dictionary and the node's settings to
 * SimulationUtils.ExecuteMeshing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Translators;
using devDept.Geometry;

namespace devDept.CustomControls.Controls.Simulation
{
    public class EntitySubpartNode : HighlightableNode
	{
        Brep _brep;
        Brep _multiPart;

        /// <summary>
        /// The highlight mesh is built once here from the subpart Brep.
        /// </summary>
        public EntitySubpartNode(int partId, Brep brep, Brep multiPart) : base(GetName(partId, brep), null)
		{
            _brep = brep;
            _multiPart = multiPart;
            _entityToHighlight = _brep.ConvertToMesh(0, 0, Mesh.natureType.QuadControlNetBiased, true);
		}

        private static string GetName(int partId, Brep brep)
		{
            // A null material name adds nothing; id 2 with material "Steel" gives "Component #2
            // [Steel]".
            string matName = brep.MaterialName == null ? "" : " [" + brep.MaterialName + "]";
            return $"Component #{partId}" + matName;
		}
	}

	public class EntityNode : SimulationNode
    {
		Entity _entity;
        bool _isBrep;
		/// <summary>
		/// Maps vertex index to target element size. It is created only for Breps, the only case
		/// where the sizing menu item exists.
		/// </summary>
		Dictionary<int, double> _vertexSizes;

		public EntityNode(Entity ent, int nodeId, Eyeshot.Control.Simulation simulation, Brep[] subparts = null) : base($"Entity #{nodeId}", simulation)
        {
            _entity = ent;
            MySimulationAction = Behavior;
            _isBrep = _entity is Brep;

            if (_isBrep)
                _vertexSizes = new Dictionary<int, double>(((Brep)_entity).Vertices.Length);

            // Passing subparts marks the node multi-material and adds one child per subpart,
            // numbered from 0.
            if (subparts is not null)
            {
                IsMultimaterial = true;
                for (int i = 0; i < subparts.Length; i++)
                {
                    this.Nodes.Add(new EntitySubpartNode(i, subparts[i], (Brep)_entity) { SelectedImageIndex = 1, ImageIndex = 1 });
                }
            }
        }

		/// <summary>
		/// Derived from the entity's hash code, so it is only as stable as that entity's
		/// GetHashCode.
		/// </summary>
		public int ID => _entity.GetHashCode();

        public Type Type => _entity.GetType();
		public bool Valid => _entity.IsValid();
        public int NumVertices => _entity.Vertices is not null ? _entity.Vertices.Length : 0;   //NUmber of vertices defining the shape of the solid
		public int NumFaces => _isBrep ? ((Brep)_entity).Faces.Length : 0;
		public double Size { get; set; }
        /// <summary>
        /// Lists sizes by ascending vertex index, one line each; {3: 2.5, 1: 1} gives "Vertex 1: 1"
        /// then "Vertex 3: 2.5". Non-Brep entities show "-".
        /// </summary>
        public string VertexSizeInfo
        {
            get
            {
				if (_vertexSizes == null)
					return "-";

				var sb = new StringBuilder();
				var allKeys = _vertexSizes.Keys.ToArray();
				Array.Sort(allKeys);
                foreach(var key in allKeys)
                {
					sb.AppendLine($"Vertex {key}: {_vertexSizes[key]}");
				}

                return sb.ToString();
			}
        }

        public string MaterialName 
        {
            get => _entity.MaterialName;
            // Switches coloring to per-entity so the new material shows, then regenerates and
            // redraws the viewport.
            set
            {
                _entity.ColorMethod = colorMethodType.byEntity;
				_entity.MaterialName = value;
                SimulationUtils.Simulation.Entities.Regen();
                SimulationUtils.Simulation.Invalidate();
			} 
        }
		public bool IsMultimaterial { get; private set; }
		public double Mass
		{
			get
			{
                // NaN for non-Breps or entities without a material, since the mass needs that
                // material looked up by name in the simulation's material table.
                if(!_isBrep || String.IsNullOrEmpty(_entity.MaterialName))
				    return double.NaN;

                double mass;
                return ((Brep)_entity).GetMass(SimulationUtils.Simulation.Materials[_entity.MaterialName], UnitMeasures.Length, UnitMeasures.Mass, out mass);
			}
		}

		public double Volume
		{
			get
            {
                if(!_isBrep)
                    return double.NaN;

				Point3D cen;																						// solid center
                return ((Brep)_entity).GetVolume(out cen);
            } 
        }

		public bool ComputeEdgeQuality { get; set; }
		public double MaxGradation { get; set; } = 0.5;
		public double ShapeQualityWeight { get; set; } = 0.6;

        /// <summary>
        /// Rebuilt on every click, so the Show/Hide label reflects current visibility; the value to
        /// toggle to is fixed when the menu is built.
        /// </summary>
        private void Behavior(SimulationNode senderNode, TreeNodeMouseClickEventArgs tea)
        {
			ContextMenuStrip?.Dispose();
			ContextMenuStrip = new ContextMenuStrip();     //right click context menu

			string visibilityItemText = "Show";
            bool newValueShowHide = !_entity.Visible;

			if (_entity.Visible)
			{
				visibilityItemText = "Hide";
			}

			ContextMenuStrip.Items.Add(visibilityItemText, null, (sender, args) =>
			{
                _entity.Visible = newValueShowHide;
				SimulationUtils.Simulation.UpdateBoundingBox();
				SimulationUtils.Simulation.Invalidate();
            });

			ContextMenuStrip.Items.Add("Select", null, SelectEntity);

			// Non-Brep entities get only the visibility and selection items.
			if (_entity is not Brep)
				return;

			ContextMenuStrip.Items.Add("Set edge size", null, SetEdgeSize);

			var meshingItem = new ToolStripMenuItem("Meshing");
			var toolStripItems = new ToolStripItem[] {
				new ToolStripMenuItem("Linear", null, (s, e) => ExecuteMeshing(senderNode, false)),
				new ToolStripMenuItem("Quadratic", null, (s, e) => ExecuteMeshing(senderNode, true)) };

			meshingItem.DropDownItems.AddRange(toolStripItems);
			ContextMenuStrip.Items.Add(meshingItem);
		}

		/// <summary>
		/// Replaces both selection lists with just this entity (completeClean), so later constraint
		/// and sizing queries see it alone.
		/// </summary>
		internal void SelectEntity(object? sender, EventArgs eventArgs)
		{
			SimulationUtils.Simulation.Entities.ClearSelection();
			_entity.Selected = true;

			var selected = new List<SelectedItem>() { new SelectedItem(_entity) };

			ConstraintSimulationInfo.RegisterBrepsSelection(selected, null, completeClean: true);
			ConstraintSimulationInfo.ReplaceSelection(selected, null);
			SimulationUtils.Simulation.Invalidate();
		}

		internal static void ExecuteMeshing(SimulationNode senderNode, bool quadratic)
		{
			SimulationUtils.Simulation.Entities.ClearSelection();
		
			var entNode = (EntityNode)senderNode;
			entNode._entity.Selected = true;
			// The first argument tells whether this node sits under a static category; a NaN
			// result leaves Size unchanged.
			double tempValue = SimulationUtils.ExecuteMeshing(senderNode.Parent is StaticCategoryNode, quadratic, entNode.Size, entNode.MaxGradation, entNode.ShapeQualityWeight, entNode.ComputeEdgeQuality, entNode._vertexSizes, (Brep)entNode._entity);
			if (!Double.IsNaN(tempValue))
				entNode.Size = tempValue;
		}

		/// <summary>
		/// Edges take priority over faces. For faces, every loop segment's curve index is treated
		/// as an edge index, and the end vertices of those edges receive the size. The HashSet
		/// drops repeats, so two edges meeting at one vertex add it once.
		/// </summary>
		private void SetEdgeSize(object? sender, EventArgs eventArgs)
        {
            SelectedEdge[] selectedEdges;
            SelectedFace[] selectedFaces;
            int[] vertIndices = null;

            //get user selection
            if(ConstraintSimulationInfo.GetCurrentSelection(out selectedEdges))
            {
                var brep = (Brep)_entity;
                var vertices = new HashSet<int>();

                foreach(var se in selectedEdges)
                {
                    vertices.Add(brep.Edges[se.Index].StartPointIndex);
					vertices.Add(brep.Edges[se.Index].EndPointIndex);
				}

				vertIndices = vertices.ToArray();
			}
            else if(ConstraintSimulationInfo.GetCurrentSelection(out selectedFaces))
            {
                var brep = (Brep)_entity;
                var edges = new List<int>();

                foreach (var sf in selectedFaces)
                {
                    foreach (var lp in brep.Faces[sf.Index].Loops)
                    {
                        foreach(var seg in lp.Segments)
                        {
                            edges.Add(seg.CurveIndex);
                        }
                    }
                }

				var vertices = new HashSet<int>();

				foreach (int se in edges)
				{
					vertices.Add(brep.Edges[se].StartPointIndex);
					vertices.Add(brep.Edges[se].EndPointIndex);
				}

				vertIndices = vertices.ToArray();
			}
            else
            {
                System.Windows.Forms.MessageBox.Show("Select edges or faces in order to assign a specific size");
            }

            //ask value to assign
            if(vertIndices is not null)
            {
                var inputBox = new Dialogs.InputBox("Size value", "Set the value to assign to selected edge (mm)");

                if(inputBox.ShowDialog() == DialogResult.OK)
                {
                    double myVal;
                    // Unparseable input falls back to a size of 1.
                    if(!Double.TryParse(inputBox.Value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.CurrentCulture, out myVal))
                    {
                        myVal = 1;
                    }

                    foreach(var v in vertIndices)
                    {
                        // Each vertex gets the value in the shared dictionary and a child node
                        // through which it can later be removed.
                        _vertexSizes[v] = myVal;
                        this.Nodes.Add(new VertexSizeNode((Brep)_entity, v, myVal, _vertexSizes) { SelectedImageIndex = 8, ImageIndex = 8 });
                        Expand();
                    }
                }
            }
		}
    }
}
