/*
 * Shows an Eyeshot assembly as a lazily expanded WinForms tree and keeps it in step with a
 * Workspace's selection and with two context menus. Assigning Workspace hooks its selection, key,
 * background-work and context-menu events; PopulateTree then fills one level at a time and tags
 * each node with the path of block references above it. Tree selection reaches the workspace
 * through SynchTreeSelection and comes back through SynchScreenSelection and SearchNodeInTree,
 * while TreeModify stops each direction from re-triggering the other. Menu commands change the
 * block structure, then rebuild the affected level and resync selection. InitializeContextMenu
 * must run before either menu opens.
 */
using devDept.CustomControls.Controls.Assembly;
using devDept.CustomControls.Controls.Simulation;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using devDept.Geometry;
using devDept.Geometry.ConstraintSolver;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Input;
using BlockReference = devDept.Eyeshot.Entities.BlockReference;
using Keys = System.Windows.Forms.Keys;
using Point = System.Drawing.Point;
using SelectionChangedEventArgs = devDept.Eyeshot.Control.SelectionChangedEventArgs;
using SelectionChangedEventHandler = devDept.Eyeshot.Control.Workspace.SelectionChangedEventHandler;

namespace devDept.CustomControls
{
    public class AssemblyTreeView : MultiSelectTreeView
    {
        #region [  Private Readonlys and Constants  ]

        /// <summary>
        /// For keyboard shortcuts
        /// </summary>
        private bool _ctrlPressed;

        /// <summary>
        /// When true, ContextMenuStripOnOpening sets Cancel on its event args but still runs all of
        /// its enable and visibility updates. It takes effect on the tree's own ContextMenuStrip;
        /// the workspace menu path hands that handler a freshly created CancelEventArgs.
        /// </summary>
        public bool SuspendContextMenu;

        /// <summary>
        /// Items currently selected in the workspace.
        /// </summary>
        public System.Collections.Generic.List<SelectedItem> SelectedItems;

        /// <summary>
        /// When true, the tree is not populated.
        /// </summary>
        public bool SuspendPopulate;

        /// <summary>
        /// When true, the tree items are added to the workspace context menu.
        /// </summary>
        public bool PopulateWorkspaceContextMenu = true;

        /// <summary>
        /// Win32 call that stops one window from painting while its handle is passed and lets it
        /// paint again when IntPtr.Zero is passed. OnBeforeCollapse wraps the clearing and
        /// refilling of a node's children in it.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern bool LockWindowUpdate(IntPtr hWndLock);

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        private Workspace _workspace;

        /// <summary>
        /// Gets or sets workspace linked.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Workspace Workspace
        {
            get => _workspace;

            set
            {
                // Every handler is unhooked from the previous workspace before the switch, so a
                // replaced workspace no longer drives this tree. Its WPF context menu is emptied,
                // including any items this tree inserted, and then dropped.
                if (_workspace != null)
                {
                    _workspace.SelectionChanged -= WorkspaceSelectionChanged;
                    _workspace.WorkCompleted -= WorkspaceWorkCompleted;
                    _workspace.WorkCancelled -= WorkspaceWorkCancelled;
                    _workspace.KeyDown -= WorkspaceOnKeyDown;

                    _workspace.KeyUp -= WorkspaceOnKeyUp;
                    _workspace.ContextMenu?.Items.Clear();
                    _workspace.ContextMenu = null;
                    _workspace.ContextMenuOpening -= ContextMenuOnOpening;
                    _workspace.ContextMenuClosing -= ContextMenuOnClosing;
                }

                _workspace = value;

                if (_workspace != null)
                {
                    // Selection, key and background-work events feed WorkspaceSelectionChanged,
                    // the two key handlers and the lazy-loading completion and cancellation
                    // handlers.
                    _workspace.SelectionChanged += WorkspaceSelectionChanged;
                    _workspace.WorkCompleted += WorkspaceWorkCompleted;
                    _workspace.WorkCancelled += WorkspaceWorkCancelled;
                    _workspace.KeyDown += WorkspaceOnKeyDown;

                    _workspace.KeyUp += WorkspaceOnKeyUp;

                    // A WPF ContextMenu has to exist because ContextMenuStripOnOpening inserts the
                    // tree's WPF items into it and RestoreMenuItems removes them again.
                    if (_workspace.ContextMenu == null)
                    {
                        _workspace.ContextMenu = new System.Windows.Controls.ContextMenu();
                    }

                    // Opening and closing are adapted by ContextMenuOnOpening and
                    // ContextMenuOnClosing onto the same logic that drives the tree's own
                    // ContextMenuStrip.
                    _workspace.ContextMenuOpening += ContextMenuOnOpening;
                    _workspace.ContextMenuClosing += ContextMenuOnClosing;
                }
            }
        }

        /// <summary>
        /// This bool is set to true when object manipulator is enabled.
        /// </summary>
        /// <remarks>It's used to prevent to move entities between levels when moving 
        /// with manipulator is enabled.</remarks>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsMoving { get; private set; }

        public delegate void ObjectManipulatorEnabledEventHandler(object sender, System.EventArgs e);

        public delegate void ObjectManipulatorDisabledEventHandler(object sender, System.EventArgs e);

        public delegate void UpdatedDofEventHandler(object sender, System.EventArgs e);

        public delegate void TreePopulatedEventHandler(object source, System.EventArgs e);

        /// <summary>
        /// Occurs when the object manipulator is enabled.
        /// </summary>
        public event ObjectManipulatorEnabledEventHandler ObjectManipulatorEnabled;

        private void FireObjectManipulatorEnabled()
        {
            ObjectManipulatorEnabled?.Invoke(this, System.EventArgs.Empty);
        }

        /// <summary>
        /// Occurs when the object manipulator is disabled.
        /// </summary>
        public event ObjectManipulatorDisabledEventHandler ObjectManipulatorDisabled;

        private void FireObjectManipulatorDisabled()
        {
            ObjectManipulatorDisabled?.Invoke(this, System.EventArgs.Empty);
        }

        /// <summary>
        /// This bool is set to true when the tree is being populated or "refreshed".
        /// </summary>
        /// <remarks>It's used to prevent the <see cref="WorkspaceSelectionChanged"/> method 
        /// to refresh the tree if the selection is made from there.</remarks>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool TreeModify { get; private set; }

        /// <summary>
        /// Occurs when the update DoF is called.
        /// </summary>
        public event UpdatedDofEventHandler UpdatedDoF;

        /// <summary>
        /// Public so other code can ask listeners to refresh degrees of freedom. Inside this class
        /// it is raised after SolveGraphAndUpdate, after Exit and after each mate or mated
        /// reference is removed.
        /// </summary>
        public void FireUpdatedDoF()
        {
            UpdatedDoF?.Invoke(this, System.EventArgs.Empty);
        }
        
        /// <summary>
        /// Occurs when the tree is populated.
        /// </summary>
        public event TreePopulatedEventHandler TreePopulated;

        private void FireTreePopulated()
        {
            TreePopulated?.Invoke(this, new System.EventArgs());
        }

        /// <summary>
        /// Work unit that loads a block's entities in the background. When it is non-null the tree
        /// is in lazy-loading mode, and its check boxes act as load requests.
        /// </summary>
        private LazyLoading _lazyLoadingReader;

        /// <summary>
        /// Gets or sets the lazy loading instance.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public LazyLoading LazyLoadingReader
        {
            get => _lazyLoadingReader;

            set
            {
                // Loaded block names recorded under a previous reader are forgotten whenever the
                // reader is replaced or removed.
                _checkedItems.Clear();

                _lazyLoadingReader = value;

                // Check boxes are shown only in lazy-loading mode, where checking a component node
                // starts loading its block (see OnAfterCheck).
                CheckBoxes = IsLazyLoading;
            }
        }

        /// <summary>
        /// Returns true if lazy loading is on.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsLazyLoading
        {
            get => _lazyLoadingReader != null;
        }

        /// <summary>
        /// Switch off lazy loading.
        /// </summary>
        public void SwitchOffLazyLoading()
        {
            // Goes through the setter, so the loaded-name set is cleared and the check boxes are
            // hidden as well.
            LazyLoadingReader = null;
        }

        #endregion

        #region [  Private Readonlys and Constants  ]

        /// <summary>
        /// WinForms items of the tree's ContextMenuStrip in display order, with separators. They
        /// are added to the strip on every opening and removed again by RestoreMenuItems on close.
        /// </summary>
        private System.Collections.Generic.List<System.Windows.Forms.ToolStripItem> treeViewItemsCollection = new System.Collections.Generic.List<System.Windows.Forms.ToolStripItem>();

        /// <summary>
        /// Pairs each command's WPF item (workspace menu) with its WinForms item (tree menu).
        /// SyncMenuItems copies header text and enabled state from the WinForms side to the WPF
        /// side.
        /// </summary>
        private System.Collections.Generic.Dictionary<MenuItemType, (System.Windows.Controls.MenuItem, System.Windows.Forms.ToolStripMenuItem)> _menuItems = new System.Collections.Generic.Dictionary<MenuItemType, (System.Windows.Controls.MenuItem, System.Windows.Forms.ToolStripMenuItem)>();

        /// <summary>
        /// Selection filter put back on the Design after a pending fillet or chamfer edge pick has
        /// been handled.
        /// </summary>
        private selectionFilterType _prevFilter = selectionFilterType.Entity;

        /// <summary>
        /// Action mode put back together with _prevFilter after a fillet or chamfer edge pick.
        /// </summary>
        private actionType _prevActionMode;

        /// <summary>
        /// While _fillet or _chamfer is set, the next edge selected in the workspace goes to
        /// AddFilletChamfer, after which both flags are reset.
        /// </summary>
        private bool _fillet;

        private bool _chamfer;

        #region Node Images Constants

        /// <summary>
        /// Keys of the node ImageList, referred to by each node's ImageKey. Most plain keys have a
        /// frozen variant, used for nodes outside the level being edited; none of the plain keys
        /// contains the separator character that IsFrozen splits on.
        /// </summary>
        private const string IMG_ANGLE = "angleConstraint";

        private const string IMG_ANGLE_F = "angleConstraint_frozen";

        private const string IMG_COINCIDENT = "coincidentConstraint";

        private const string IMG_COINCIDENT_F = "coincidentConstraint_frozen";

        private const string IMG_COMPONENT = "component";

        private const string IMG_COMPONENT_F = "component_frozen";

        private const string IMG_CONCENTRIC = "concentricConstraint";

        private const string IMG_CONCENTRIC_F = "concentricConstraint_frozen";

        private const string IMG_DISTANCE = "distanceContraint";

        private const string IMG_DISTANCE_F = "distanceContraint_frozen";

        private const string IMG_ENTITIES = "entities";

        private const string IMG_LOCK = "lockConstraint";

        private const string IMG_LOCK_F = "lockConstraint_frozen";

        private const string IMG_MATES = "mates";

        private const string IMG_MATES_F = "mates_frozen";

        private const string IMG_NO_SEL = "NoSel";

        private const string IMG_NO_VIS = "NoVis";

        private const string IMG_PARALLEL = "parallelConstraint";

        private const string IMG_PARALLEL_F = "parallelConstraint_frozen";

        private const string IMG_PART = "Part";

        private const string IMG_PART_F = "part_frozen";

        private const string IMG_PERPENDICULAR = "perpendicularConstraint";

        private const string IMG_PERPENDICULAR_F = "perpendicularConstraint_frozen";

        private const string IMG_SKETCH = "sketch";

        private const string IMG_SKETCH_F = "sketch_frozen";

        private const string IMG_TANGENT = "tangentConstraint";

        private const string IMG_TANGENT_F = "tangentConstraint_frozen";

        #endregion

        #region Menu Items

        /// <summary>
        /// WinForms items for the tree's ContextMenuStrip, created once by InitializeContextMenu.
        /// ContextMenuStripOnOpening decides their enabled and visible state every time a menu
        /// opens.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem openAssembly;
        private System.Windows.Forms.ToolStripMenuItem closeAssembly;
        private System.Windows.Forms.ToolStripMenuItem editAssembly;
        private System.Windows.Forms.ToolStripMenuItem editParent;
        private System.Windows.Forms.ToolStripMenuItem exit;
        private System.Windows.Forms.ToolStripMenuItem rename;
        private System.Windows.Forms.ToolStripMenuItem copyEntity;
        private System.Windows.Forms.ToolStripMenuItem cutEntity;
        private System.Windows.Forms.ToolStripMenuItem pasteEntity;
        private System.Windows.Forms.ToolStripMenuItem hide;
        private System.Windows.Forms.ToolStripMenuItem show;
        private System.Windows.Forms.ToolStripMenuItem clearVisibility;
        private System.Windows.Forms.ToolStripMenuItem isolate;
        private System.Windows.Forms.ToolStripMenuItem unisolateAll;
        private System.Windows.Forms.ToolStripMenuItem lockmenuItem;
        private System.Windows.Forms.ToolStripMenuItem unlock;
        private System.Windows.Forms.ToolStripMenuItem clearLockStatus;
        private System.Windows.Forms.ToolStripMenuItem makeIndependent;
        private System.Windows.Forms.ToolStripMenuItem fixBlockReference;
        private System.Windows.Forms.ToolStripMenuItem editMate;
        private System.Windows.Forms.ToolStripMenuItem deleteMate;
        private System.Windows.Forms.ToolStripMenuItem cut;
        private System.Windows.Forms.ToolStripMenuItem paste;
        private System.Windows.Forms.ToolStripMenuItem dissolve;
        private System.Windows.Forms.ToolStripMenuItem formNew;
        private System.Windows.Forms.ToolStripMenuItem moveWithTriad;
        private System.Windows.Forms.ToolStripMenuItem apply;
        private System.Windows.Forms.ToolStripMenuItem cancel;

        /// <summary>
        /// WPF twins of the items above, used in the workspace's ContextMenu. Their state is copied
        /// from the WinForms items by SyncMenuItems rather than set directly.
        /// </summary>
        private System.Windows.Controls.MenuItem openAssemblyM;
        private System.Windows.Controls.MenuItem closeAssemblyM;
        private System.Windows.Controls.MenuItem editAssemblyM;
        private System.Windows.Controls.MenuItem renameM;
        private System.Windows.Controls.MenuItem copyEntityM;
        private System.Windows.Controls.MenuItem cutEntityM;
        private System.Windows.Controls.MenuItem pasteEntityM;
        private System.Windows.Controls.MenuItem editParentM;
        private System.Windows.Controls.MenuItem exitM;
        private System.Windows.Controls.MenuItem hideM;
        private System.Windows.Controls.MenuItem showM;
        private System.Windows.Controls.MenuItem clearVisibilityM;
        private System.Windows.Controls.MenuItem isolateM;
        private System.Windows.Controls.MenuItem unisolateAllM;
        private System.Windows.Controls.MenuItem lockmenuItemM;
        private System.Windows.Controls.MenuItem unlockM;
        private System.Windows.Controls.MenuItem clearLockStatusM;
        private System.Windows.Controls.MenuItem fixBlockReferenceM;
        private System.Windows.Controls.MenuItem editMateM;
        private System.Windows.Controls.MenuItem deleteMateM;
        private System.Windows.Controls.MenuItem makeIndependentM;
        private System.Windows.Controls.MenuItem cutM;
        private System.Windows.Controls.MenuItem pasteM;
        private System.Windows.Controls.MenuItem dissolveM;
        private System.Windows.Controls.MenuItem formNewM;
        private System.Windows.Controls.MenuItem moveWithTriadM;
        private System.Windows.Controls.MenuItem applyM;
        private System.Windows.Controls.MenuItem cancelM;

        #endregion

        /// <summary>
        /// Kinds of tree node that GetImageKey maps to an icon key; GetNodeType picks one of the
        /// mate kinds from a Mate's runtime type.
        /// </summary>
        public enum nodeType
        {
            Component, Part, Sketch, Mates,
            AngleMate, TangentMate, DistanceMate, LockMate, ConcentricMate, CoincidentMate, ParallelMate, PerpendicularMate
        }

        /// <summary>
        /// Data stored in TreeNode.Tag. Parents is the stack of block references from the top level
        /// down to the block holding the node's item, with the innermost reference on top. It is
        /// null for top-level items and for mate nodes.
        /// </summary>
        public abstract class NodeTag
        {
            public System.Collections.Generic.Stack<BlockReference> Parents { get; set; }

            protected NodeTag(System.Collections.Generic.Stack<BlockReference> parents)
            {
                Parents = parents;
            }
        }

        /// <summary>
        /// Tag of a component or part node; Entity is the block reference or other entity the node
        /// represents.
        /// </summary>
        public class EntityTag : NodeTag
        {
            public Eyeshot.Entities.Entity Entity { get; set; }

            public EntityTag(Eyeshot.Entities.Entity ent, System.Collections.Generic.Stack<BlockReference> parents) : base(parents)
            {
                Entity = ent;
            }
        }

        /// <summary>
        /// Tag of the Mates folder node. DeleteSelectedNodes skips nodes carrying it, and
        /// DeleteSelectedFromSceneAndTree does nothing when the first selected node carries it.
        /// </summary>
        private class MatesListTag : NodeTag
        {
            public System.Collections.Generic.List<Mate> MatesList { get; set; }

            public MatesListTag(System.Collections.Generic.List<Mate> list, System.Collections.Generic.Stack<BlockReference> parents) : base(parents)
            {
                MatesList = list;
            }
        }

        /// <summary>
        /// Tag of one mate node. Selecting it selects both mated components (SynchTreeSelection),
        /// and a double-click opens the mate editor.
        /// </summary>
        public class MatesTag : NodeTag
        {
            public Mate Mate { get; set; }

            public MatesTag(Mate mate, System.Collections.Generic.Stack<BlockReference> parents) : base(parents)
            {
                Mate = mate;
            }
        }

        #endregion

        /// <summary>
        /// Builds the 16 by 16 icon list keyed by the IMG_ constants and switches to owner-drawn
        /// text, so that OnDrawNode paints the multi-selection highlight and the hidden and locked
        /// markers.
        /// </summary>
        public AssemblyTreeView()
        {
            System.Windows.Forms.Application.EnableVisualStyles();

            // Prepare the images...
            System.Windows.Forms.ImageList nodeImages = new System.Windows.Forms.ImageList();
            // 16-bit colour depth, with a partly transparent white treated as the transparent
            // colour. Every image is registered under its IMG_ constant, and node ImageKey values
            // refer to these keys.
            nodeImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth16Bit;
            nodeImages.TransparentColor = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            nodeImages.ImageSize = new System.Drawing.Size(16, 16);

            nodeImages.Images.Add(IMG_ANGLE, Properties.Resources.angle_constraint);
            nodeImages.Images.Add(IMG_ANGLE_F, Properties.Resources.angle_constraint_frozen);
            nodeImages.Images.Add(IMG_COINCIDENT, Properties.Resources.coincident_constraint);
            nodeImages.Images.Add(IMG_COINCIDENT_F, Properties.Resources.coincident_constraint_frozen);
            nodeImages.Images.Add(IMG_COMPONENT, Properties.Resources.component);
            nodeImages.Images.Add(IMG_COMPONENT_F, Properties.Resources.component_frozen);
            nodeImages.Images.Add(IMG_CONCENTRIC, Properties.Resources.concentric_constraint);
            nodeImages.Images.Add(IMG_CONCENTRIC_F, Properties.Resources.concentric_constraint_frozen);
            nodeImages.Images.Add(IMG_DISTANCE, Properties.Resources.distance_constraint);
            nodeImages.Images.Add(IMG_DISTANCE_F, Properties.Resources.distance_constraint_frozen);
            nodeImages.Images.Add(IMG_ENTITIES, Properties.Resources.entities);
            nodeImages.Images.Add(IMG_LOCK, Properties.Resources._lock);
            nodeImages.Images.Add(IMG_LOCK_F, Properties.Resources.lock_frozen);
            nodeImages.Images.Add(IMG_MATES, Properties.Resources.mates);
            nodeImages.Images.Add(IMG_MATES_F, Properties.Resources.mates_frozen);
            nodeImages.Images.Add(IMG_NO_SEL, Properties.Resources.NoSel);
            nodeImages.Images.Add(IMG_NO_VIS, Properties.Resources.NoVis);
            nodeImages.Images.Add(IMG_PARALLEL, Properties.Resources.parallel_constraint);
            nodeImages.Images.Add(IMG_PARALLEL_F, Properties.Resources.parallel_constraint_frozen);
            nodeImages.Images.Add(IMG_PART, Properties.Resources.Part);
            nodeImages.Images.Add(IMG_PART_F, Properties.Resources.part_frozen);
            nodeImages.Images.Add(IMG_PERPENDICULAR, Properties.Resources.perpendicular_constraint);
            nodeImages.Images.Add(IMG_PERPENDICULAR_F, Properties.Resources.perpendicular_constraint_frozen);
            nodeImages.Images.Add(IMG_SKETCH, Properties.Resources.sketch);
            nodeImages.Images.Add(IMG_SKETCH_F, Properties.Resources.sketch_frozen);
            nodeImages.Images.Add(IMG_TANGENT, Properties.Resources.tangent_constraint);
            nodeImages.Images.Add(IMG_TANGENT_F, Properties.Resources.tangent_constraint_frozen);

            ImageList = nodeImages;

            // OwnerDrawText sends text drawing through OnDrawNode, which highlights every node in
            // SelectedNodes rather than only the native single selection.
            DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawText;

            SelectedItems = new System.Collections.Generic.List<SelectedItem>();

            HideSelection = false; // Otherwise when right-clicking selected items are not highlighted anymore...
        }

        private static char space = '_';

        /// <summary>
        /// Maps a node kind to its ImageList key and appends the frozen suffix when asked. For
        /// example, GetImageKey(nodeType.Component, true) gives "component_Frozen". ImageList key
        /// lookups ignore case, so that key finds the image added as "component_frozen".
        /// </summary>
        public static string GetImageKey(nodeType nodeType, bool frozen = false)
        {
            string resKey = string.Empty;

            switch (nodeType)
            {
                case nodeType.Component:
                    resKey = IMG_COMPONENT;
                    break;
                case nodeType.Part:
                    resKey = IMG_PART;
                    break;
                case nodeType.Sketch:
                    resKey = IMG_SKETCH;
                    break;
                case nodeType.Mates:
                    resKey = IMG_MATES;
                    break;
                case nodeType.AngleMate:
                    resKey = IMG_ANGLE;
                    break;
                case nodeType.TangentMate:
                    resKey = IMG_TANGENT;
                    break;
                case nodeType.PerpendicularMate:
                    resKey = IMG_PERPENDICULAR;
                    break;
                case nodeType.ParallelMate:
                    resKey = IMG_PARALLEL;
                    break;
                case nodeType.LockMate:
                    resKey = IMG_LOCK;
                    break;
                case nodeType.ConcentricMate:
                    resKey = IMG_CONCENTRIC;
                    break;
                case nodeType.CoincidentMate:
                    resKey = IMG_COINCIDENT;
                    break;
                case nodeType.DistanceMate:
                    resKey = IMG_DISTANCE;
                    break;
            }

            if (frozen)
                resKey += $"{space}Frozen"; // to make the difference between images

            return resKey;
        }

        /// <summary>
        /// Chooses the node kind for a mate from its runtime type. A mate type with no case here
        /// falls to the default and gets the angle kind and icon.
        /// </summary>
        public static nodeType GetNodeType(Mate mate)
        {
            nodeType resType;

            switch (mate)
            {
                case AngleMate _:
                    resType = nodeType.AngleMate;
                    break;
                case ConcentricMate _:
                    resType = nodeType.ConcentricMate;
                    break;
                case PerpendicularMate _:
                    resType = nodeType.PerpendicularMate;
                    break;
                case ParallelMate _:
                    resType = nodeType.ParallelMate;
                    break;
                case CoincidentMate _:
                    resType = nodeType.CoincidentMate;
                    break;
                case DistanceMate _:
                    resType = nodeType.DistanceMate;
                    break;
                case TangentMate _:
                    resType = nodeType.TangentMate;
                    break;
                default:
                    resType = nodeType.AngleMate;
                    break;
            }

            return resType;
        }

        /// <summary>
        /// A node is frozen when its image key splits into exactly two parts. "mates" gives one
        /// part and is not frozen, while "mates_Frozen" gives two and is. A node whose ImageKey was
        /// never set splits into a single empty part, so it counts as not frozen.
        /// </summary>
        public static bool IsFrozen(System.Windows.Forms.TreeNode node)
        {
            return node.ImageKey.Split(space).Length == 2;
        }

        /// <summary>
        /// Keeps the text before the first separator, so "part_Frozen" becomes "part"; an unfrozen
        /// key is left unchanged.
        /// </summary>
        public static void UnFrozeNode(System.Windows.Forms.TreeNode node)
        {
            node.ImageKey = node.ImageKey.Split(space)[0];
        }

        /// <summary>
        /// Appends the suffix without checking first. Callers test IsFrozen before calling, so a
        /// key never gains a second suffix; with a second suffix the key would split into three
        /// parts, and IsFrozen would report false.
        /// </summary>
        public static void FrozeNode(System.Windows.Forms.TreeNode node)
        {
            node.ImageKey += $"{space}Frozen"; // to make the difference between images
        }

        /// <summary>
        /// Returns the name unchanged, since the index plays no part in the text. Component node
        /// text therefore equals the block name, which RenameBlock, ActivateLabelEdit and the mate
        /// lookup in PopulateTree rely on.
        /// </summary>
        private static string GetNodeName(string name, int index)
        {
            return $"{name}";
        }

        /// <summary>
        /// Gets or sets the last mate added to the tree.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public System.Windows.Forms.TreeNode LastMateNodeAdded { get; set; }

        /// <summary>
        /// Tree level of the node for the block being edited; zero means the top level.
        /// SearchNodeInTree freezes off-path nodes at or above it, and the context menu compares
        /// node levels against it to disable editing commands.
        /// </summary>
        private int _currentLevelAssembly;

        /// <summary>
        /// Fills one tree level. With no parentNode it rebuilds the whole tree under a new root
        /// named after the open block; otherwise it replaces parentNode's children. Block
        /// references become component nodes with a placeholder child, other non-sketch entities
        /// become part nodes, and a Mates folder lists the mates of the block named by
        /// parentNode.Text. TreeModify is held throughout, so the selection and expand handlers
        /// ignore these changes.
        /// </summary>
        public void PopulateTree(System.Collections.Generic.IList<Eyeshot.Entities.Entity> entList, System.Windows.Forms.TreeNode parentNode = null)
        {
            // Returns before touching TreeModify or BeginUpdate, so a suspended call leaves the
            // tree exactly as it was.
            if (SuspendPopulate) return;

            TreeModify = true;

            BeginUpdate();

            System.Collections.Generic.Stack<BlockReference> blockReferences = null;

            System.Collections.Generic.List<System.Windows.Forms.TreeNode> nodes = new System.Collections.Generic.List<System.Windows.Forms.TreeNode>();

            System.Windows.Forms.TreeNode matesNode;

            // The root carries a null Tag, which CancelTreeViewEvents uses to refuse check, expand
            // and collapse events on it outside modification and lazy loading.
            if (parentNode == null)
            {
                Nodes.Clear();

                parentNode = new System.Windows.Forms.TreeNode(_workspace.OpenBlock.Name);
                parentNode.Tag = null;
                parentNode.ImageKey = GetImageKey(nodeType.Component);
                SetCheckedValue(parentNode);
                Nodes.Add(parentNode);
            }
            else if (parentNode.Tag != null)
            {
                // Children inherit the parent's path plus the parent's own block reference, so
                // every node knows the full chain of block references above it.
                var t = (EntityTag)parentNode.Tag;

                // The Stack constructor pushes items in enumeration order, which by itself would
                // reverse a stack. Reversing first makes the copy match t.Parents from top to
                // bottom; for example, parents [B on top, A] stay [B, A].
                blockReferences = t.Parents == null ? new System.Collections.Generic.Stack<BlockReference>() : new System.Collections.Generic.Stack<BlockReference>(t.Parents.Reverse());

                // The parent node's reference goes on top, so the children of component C under
                // the path [B, A] get the path [C, B, A].
                blockReferences.Push((BlockReference)t.Entity);
            }
            
            for (int i = 0; i < entList.Count; i++)
            {
                Eyeshot.Entities.Entity ent = entList[i];

                if (ent is BlockReference br)
                {
                    string name = br.BlockName;

                    // Only references whose block exists in Blocks get a node; any other reference
                    // is skipped without a node.
                    if (_workspace.Blocks.TryGetValue(name, out _))
                    {
                        var component = new System.Windows.Forms.TreeNode(GetNodeName(name, i));
                        component.Tag = new EntityTag(ent, blockReferences);

                        SetCheckedValue(component);

                        string key = GetImageKey(nodeType.Component);
                        component.ImageKey = key;
                        component.SelectedImageKey = key;

                        // Placeholder child with a null Tag that gives the node an expand glyph.
                        // OnBeforeExpand sees the null Tag on the first child and replaces it with
                        // the block's real entities.
                        component.Nodes.Add("child");

                        nodes.Add(component);
                    }
                }
                else
                {
                    // Part nodes are named after the entity's short type name; for example,
                    // devDept.Eyeshot.Entities.Mesh becomes "Mesh".
                    System.Windows.Forms.TreeNode partNode = new System.Windows.Forms.TreeNode(GetNodeName(ent.GetType().ToString().Split('.').LastOrDefault(), i));
                    partNode.Tag = new EntityTag(ent, blockReferences);

                    SetCheckedValue(partNode);

                    var nType = nodeType.Part;

                    // Sketch entities are left out of the tree, and the node created above is
                    // discarded for them.
                    if (!(ent is SketchEntity))
                    {
                        string key = GetImageKey(nType);
                        partNode.ImageKey = key;
                        partNode.SelectedImageKey = key;

                        nodes.Add(partNode);
                    }
                }
            }

            // Adding mating folder list node
            matesNode = new System.Windows.Forms.TreeNode(GetNodeName("Mates", 1));
            // The folder's tag holds the open block's mate list, while its child nodes below come
            // from the block named by parentNode.Text. That text must name a block in Blocks.
            matesNode.Tag = new MatesListTag(_workspace.OpenBlock.MatesList, blockReferences);
            // Set directly rather than through SetCheckedValue, so the Mates folder is always
            // checked.
            matesNode.Checked = true;

            string imgKey = GetImageKey(nodeType.Mates);
            matesNode.ImageKey = imgKey;
            matesNode.SelectedImageKey = imgKey;

            nodes.Add(matesNode);
            // ------

            if (_workspace.Blocks[parentNode.Text].MatesList.Count > 0)
            {
                // Reset only when this block has mates; otherwise the node stored by an earlier
                // call is kept and is expanded again at the end.
                LastMateNodeAdded = null;

                foreach (Mate mate in _workspace.Blocks[parentNode.Text].MatesList)
                {
                    System.Windows.Forms.TreeNode mateNode = new System.Windows.Forms.TreeNode(GetNodeName(mate.ToString(), 1));
                    // Mate nodes carry no parent path; DeleteSelectedFromSceneAndTree finds their
                    // block through the grandparent node instead.
                    mateNode.Tag = new MatesTag(mate, null);

                    SetCheckedValue(mateNode);

                    // A freshly created node has no frozen suffix, so the plain icon for the
                    // mate's kind is chosen.
                    string imGKey = GetImageKey(GetNodeType(mate), IsFrozen(mateNode));
                    mateNode.ImageKey = imGKey;
                    mateNode.SelectedImageKey = imGKey;

                    matesNode.Nodes.Add(mateNode);

                    LastMateNodeAdded = mateNode;
                }
            }

            // Clearing removes the placeholder or any stale children before the new level is
            // attached in a single AddRange.
            parentNode.Nodes.Clear();

            parentNode.Nodes.AddRange(nodes.ToArray());

            if (!parentNode.IsExpanded)
                parentNode.Expand();

            EndUpdate();
            
            TreeModify = false;

            // Runs after EndUpdate and after TreeModify is released, so the last mate is expanded
            // and scrolled into view on the finished tree.
            if (LastMateNodeAdded != null)
            {
                LastMateNodeAdded.Expand();
                LastMateNodeAdded.EnsureVisible();
            }
        }

        /// <summary>
        /// Rebuilds the tree for the current editing context. Inside an edited block reference it
        /// refills only that reference's node when something is selected, or else rebuilds the
        /// whole tree and walks the path to the reference. At the top level it clears everything,
        /// rebuilds it and reselects the workspace selection.
        /// </summary>
        public void RefreshTree()
        {
            if (Workspace.CurrentBlockReference != null)
            {
                // With population suspended, the tree is emptied, selection included, rather than
                // left stale.
                if (SuspendPopulate)
                {
                    ClearTree(false);
                    return;
                }

                if (SelectedNodes?.Count > 0)
                {
                    // Walks up from the first selected node to the node of the reference being
                    // edited, or to the root, and refills that node from the workspace's current
                    // entities.
                    System.Windows.Forms.TreeNode parentNode = FindNodeParent(SelectedNodes[0]);
                    PopulateTree(Workspace.Entities, parentNode);
                    // After the partial rebuild, the tree selection that remains is pushed back to
                    // the workspace.
                    SynchTreeSelection();
                }
                else
                {
                    PopulateTree(Workspace.OpenBlock.Entities);
                    // The edited level is taken from the depth of the workspace's parent chain
                    // before the search, so that sibling nodes above it get frozen.
                    _currentLevelAssembly = Workspace.Parents.Count;
                    // The search path holds only the edited reference. The walk therefore expands
                    // its node at the first level and selects SelectedItems among that node's
                    // children.
                    SearchNodeInTree(new System.Collections.Generic.Stack<BlockReference>(new[] { Workspace.CurrentBlockReference }), SelectedItems);
                }
            }
            else
            {
                //clears the tree
                ClearTree(true);

                // Selection survives ClearTree, so SynchScreenSelection can find the same items in
                // the new nodes.
                if (!SuspendPopulate)
                {
                    PopulateTree(Workspace.Entities);
                    SynchScreenSelection(Workspace.Parents);
                }
            }
        }

        /// <summary>
        /// Returns the nearest ancestor-or-self node whose entity is the workspace's current block
        /// reference, or the root, whose Tag is null. Every tagged node on the way is cast to
        /// EntityTag, so the starting node must be an entity node or the root.
        /// </summary>
        private System.Windows.Forms.TreeNode FindNodeParent(System.Windows.Forms.TreeNode treeNode)
        {
            while (treeNode.Tag != null &&
                     ((EntityTag)treeNode.Tag).Entity != Workspace.CurrentBlockReference) //FIND CURRENT PARENT NODE
            {
                treeNode = treeNode.Parent;
            }

            return treeNode;
        }

        #region [  Checked Status Management  ]

        /// <summary>
        /// Block names already loaded in lazy-loading mode, compared without regard to case.
        /// SetCheckedValue checks every node whose text is in this set.
        /// </summary>
        private readonly System.Collections.Generic.HashSet<string> _checkedItems = new System.Collections.Generic.HashSet<string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Records a block name as loaded; existing nodes show it only after SyncCheckedItems runs.
        /// </summary>
        public void AddToCheckedItems(string text)
        {
            _checkedItems.Add(text);
        }

        internal bool IsItemChecked(string text)
        {
            return _checkedItems.Contains(text);
        }

        /// <summary>
        /// Synchronize tree check box items' state.
        /// </summary>
        public void SyncCheckedItems()
        {
            // Applies SetCheckedValue to every node, so names added through AddToCheckedItems
            // appear as checked.
            SyncCheckedItemsRecursive(Nodes);
        }

        /// <summary>
        /// Depth-first walk over every node, placeholders included.
        /// </summary>
        private void SyncCheckedItemsRecursive(System.Windows.Forms.TreeNodeCollection nodes)
        {
            foreach (System.Windows.Forms.TreeNode treeNode in nodes)
            {
                SetCheckedValue(treeNode);
                SyncCheckedItemsRecursive(treeNode.Nodes);
            }
        }

        /// <summary>
        /// Only ever sets Checked to true and never clears it. A node is checked when it holds an
        /// entity that is not a block reference (parts count as loaded) or when its text names a
        /// loaded block, so component nodes of unloaded blocks stay unchecked.
        /// </summary>
        private void SetCheckedValue(System.Windows.Forms.TreeNode treeNode)
        {
            EntityTag tag = treeNode.Tag as EntityTag;

            if (!treeNode.Checked && ((tag != null && !(tag.Entity is BlockReference)) || _checkedItems.Contains(treeNode.Text)))
            {
                treeNode.Checked = true;
            }
        }
        
        #endregion

        /// <summary>
        /// Node whose check started the current lazy load. WorkspaceWorkCompleted fills its
        /// children, and WorkspaceWorkCancelled unchecks it.
        /// </summary>
        private System.Windows.Forms.TreeNode _lazyNode;

        internal void LazyLoadingAfterCheck()
        {
            SyncCheckedItems();
        }

        /// <summary>
        /// Starts background loading of the block named by the node's text, unless that block is
        /// already loaded or the node is a non-root node without a block reference. The node is
        /// remembered even when one of these early returns is taken.
        /// </summary>
        internal void LazyLoadingBeforeCheck(System.Windows.Forms.TreeNode node)
        {
            _lazyNode = node;
            string blockName = node.Text;

            // An already loaded block is not reloaded, and the check stays in place.
            if (IsItemChecked(blockName))
                return;

            // Part nodes never start a load; the root node has no parent and always goes on to
            // load by its text.
            if (node.Parent != null && !((node.Tag as EntityTag)?.Entity is BlockReference))
                return;

            _lazyLoadingReader.SetBlockName(blockName);
            // StartWork runs the reader as workspace background work; the tree is filled later in
            // WorkspaceWorkCompleted.
            _workspace.StartWork(_lazyLoadingReader);
        }

        /// <summary>
        /// Pushes the tree selection into the workspace. For entity nodes it rebuilds the reference
        /// path from the first selected node's parent up to the edited reference or the root, then
        /// creates one SelectedItem per selected node with that path. For a mate node it selects
        /// the two mated components instead.
        /// </summary>
        public void SynchTreeSelection()
        {
            var blockReferences = new System.Collections.Generic.Stack<BlockReference>();

            if (SelectedNodes.Count > 0)
            {
                System.Windows.Forms.TreeNode treeNode = SelectedNodes[0];

                if (treeNode.Tag == null)
                    return; // no selection

                EntityTag et = treeNode.Tag as EntityTag;

                if (et != null)
                {
                    // When the node is the edited reference itself, the path stays empty and the
                    // reference is selected at the current level.
                    if (et.Entity != _workspace.CurrentBlockReference)
                    {
                        treeNode = treeNode.Parent;

                        // The loop stops at the root (null Tag), at a null entity or at the edited
                        // reference, so only references inside the editing context go into the
                        // path.
                        while (treeNode != null && treeNode.Tag != null)
                        {
                            Eyeshot.Entities.Entity e = ((EntityTag)treeNode.Tag).Entity;
                            if (e == null || e == _workspace.CurrentBlockReference)
                                break;

                            // Pushing from the nearest parent outward leaves the outermost
                            // reference on top.
                            if (e is BlockReference br)
                                blockReferences.Push(br);

                            treeNode = treeNode.Parent;
                        }
                    }

                    // synchronize tree and graphics selection
                    SelectedItems = new System.Collections.Generic.List<SelectedItem>();
                    // The workspace selection is cleared and SelectedItems replaced, so the tree
                    // selection fully overrides what was selected on screen.
                    _workspace.Entities.ClearSelection();

                    foreach (System.Windows.Forms.TreeNode tn in SelectedNodes)
                    {
                        // Every selected node reuses the first node's path, so the selected nodes
                        // are expected to share a parent. Copying through the Stack constructor
                        // reverses the order, which puts the nearest parent on top of each
                        // SelectedItem's path.
                        SelectedItem si = new SelectedItem(new System.Collections.Generic.Stack<BlockReference>(blockReferences), ((EntityTag)tn.Tag).Entity);
                        si.Select(true);

                        SelectedItems.Add(si);
                    }
                }
                else
                {
                    // A mate selection leaves SelectedItems untouched; only the components'
                    // Selected flags change.
                    MatesTag t = treeNode.Tag as MatesTag;

                    if (t != null)
                    {
                        Workspace.Entities.ClearSelection();

                        Mate mate = t.Mate;
                        // Both components are flagged as selected, so the mate's Component1 and
                        // Component2 must be set.
                        mate.Component1.Selected = true;
                        mate.Component2.Selected = true;
                    }
                }
            }
        }
        
        #region Synch Screen Selection

        /// <summary>
        /// Selects the tree nodes for SelectedItems. The given path, usually the workspace's
        /// parents, is extended with the first item's own parent path, and SearchNodeInTree expands
        /// along the result. TreeModify is held so that OnAfterSelect does not push this selection
        /// back.
        /// </summary>
        public void SynchScreenSelection(System.Collections.Generic.Stack<BlockReference> blockReferences)
        {
            TreeModify = true;

            SelectedNode = null;

            // The selection is cleared first; when SelectedItems is empty nothing is searched, and
            // the tree ends with no selection.
            SelectedNodes.Clear();

            if (SelectedItems != null && SelectedItems.Count > 0 && SelectedItems[0].Parents.Count > 0)
            {
                // Combines both stacks. With blockReferences [A on top, B] and item parents [C on
                // top, D], the pile becomes [C, D, B, A] and the rebuilt stack [A, B, D, C], so
                // SearchNodeInTree pops A, then B, then D, then C.
                var arr = SelectedItems[0].Parents.Reverse();

                var pile = new System.Collections.Generic.Stack<BlockReference>(blockReferences);

                foreach (BlockReference br in arr)
                {
                    pile.Push(br);
                }

                blockReferences = new System.Collections.Generic.Stack<BlockReference>(pile);
            }

            BeginUpdate();

            if (SelectedItems.Count > 0)
                SearchNodeInTree(blockReferences, SelectedItems);

            EndUpdate();

            TreeModify = false;
        }
        
        /// <summary>
        /// Expands the tree along the given block reference path and selects the nodes of the given items.
        /// </summary>
        /// <param name="parentTn">if not specified it's search from root node</param>
        public void SearchNodeInTree(System.Collections.Generic.Stack<BlockReference> blockReferences, System.Collections.Generic.List<SelectedItem> selectedItems, System.Windows.Forms.TreeNode parentTn = null)
        {
            // Walks the tree recursively along blockReferences, popping one reference per level.
            // It expands the matching node, collapses and freezes siblings at or above the edited
            // level, and selects the nodes matching selectedItems once the path runs out. With an
            // empty path it only matches selectedItems among the children of parentTn or of the
            // root. With nothing to find, it just expands the root.
            if (blockReferences.Count == 0 && (selectedItems == null || selectedItems.Count == 0))
            {
                if (Nodes.Count > 0 && !Nodes[0].IsExpanded)
                    Nodes[0].Expand();

                return;
            }

            // selection is only on this level
            System.Collections.Generic.List<System.Windows.Forms.TreeNode> selectionList = new System.Collections.Generic.List<System.Windows.Forms.TreeNode>();

            // find node
            System.Windows.Forms.TreeNodeCollection tnc;

            // At the top of the recursion the root is expanded, and the search starts among the
            // root's children.
            if (parentTn != null)
                tnc = parentTn.Nodes;
            else
            {
                if (!Nodes[0].IsExpanded)
                    Nodes[0].Expand();

                tnc = Nodes[0].Nodes;
            }

            if (blockReferences.Count > 0)
            {
                // Pop consumes the path, so the stack passed in is emptied as the walk descends.
                BlockReference blr = blockReferences.Pop();
                foreach (System.Windows.Forms.TreeNode tn in tnc)
                {
                    if (tn.Tag is EntityTag && blr == ((EntityTag)tn.Tag).Entity)
                    {
                        // Expanding raises OnBeforeExpand, which fills a node that still holds its
                        // placeholder, so the next level can be searched.
                        if (!tn.IsExpanded)
                            tn.Expand();

                        if (blockReferences.Count > 0)
                        {
                            SearchNodeInTree(blockReferences, selectedItems, tn);

                            // Path nodes above the edited level are frozen after their subtree has
                            // been searched. For example, with the edited level at 3, the path
                            // node at level 1 gets the frozen icon, while the node at level 3
                            // stays editable.
                            if (_currentLevelAssembly > tn.Level && !IsFrozen(tn))
                                FrozeNode(tn);
                        }
                        else
                        {
                            // Reaching the workspace's current reference sets the edited level to
                            // this node's level, which later walks and the context menu compare
                            // against.
                            if (blr == Workspace.CurrentBlockReference)
                                _currentLevelAssembly = tn.Level;

                            // The path end and its entity children are unfrozen, because they form
                            // the level being edited.
                            UnFrozeNode(tn);

                            if (selectedItems != null && selectedItems.Count > 0)
                            {
                                foreach (SelectedItem si in selectedItems)
                                {
                                    foreach (System.Windows.Forms.TreeNode tnn in tn.Nodes) //COMPONENT NODE
                                    {
                                        if (tnn.Tag is EntityTag)
                                        {
                                            UnFrozeNode(tnn);

                                            EntityTag et = (EntityTag)tnn.Tag;
                                            if (si.Item == et.Entity)
                                            {
                                                selectionList.Add(tnn);
                                            }
                                        }
                                    }
                                }

                                if (selectionList.Count > 0)
                                {
                                    selectionList[0].EnsureVisible();
                                }
                            }
                            else
                            {
                                // With no items to select, the path-end node itself is selected
                                // and scrolled into view.
                                selectionList.Add(tn);
                                tn.EnsureVisible();
                            }

                            // Replaces the multi-selection with the matches; an empty list clears
                            // it.
                            SelectedNodes = selectionList;
                        }
                    }
                    else //LOOK FOR SIBLINGS OF COMPONENT IN TREE
                    {
                        // Siblings off the path are collapsed, which OnBeforeCollapse turns back
                        // into a placeholder, and frozen when they sit at or above the edited
                        // level.
                        if (tn.IsExpanded)
                            tn.Collapse();

                        if (_currentLevelAssembly >= tn.Level && !IsFrozen(tn))
                            FrozeNode(tn);
                    }
                }
            }
            else //particular case where, blockReferences == 0... Selection is only on this level
            {
                // Each item matches at most the first node at this level that holds its entity.
                if (selectedItems != null && selectedItems.Count > 0)
                {
                    foreach (SelectedItem si in selectedItems)
                    {
                        foreach (System.Windows.Forms.TreeNode tn in tnc) //COMPONENT NODE
                        {
                            if (tn.Tag is EntityTag)
                            {
                                EntityTag et = (EntityTag)tn.Tag;
                                if (si.Item == et.Entity)
                                {
                                    selectionList.Add(tn);
                                    break;
                                }
                            }
                        }
                    }

                    if (selectionList.Count > 0)
                    {
                        selectionList[0].EnsureVisible();
                    }

                    SelectedNodes = selectionList;
                }
            }
        }
        
        #endregion
        
        /// <summary>
        /// Removes nodes in the subtree under tn whose tag refers to the same entity or mate as
        /// deletedTag. Children are scanned from last to first so a removal does not shift indexes
        /// still to be visited. Setting i to -1 ends this level after its first removal, while
        /// children scanned before it have already been searched by the recursion.
        /// </summary>
        private void DeleteNodes(System.Windows.Forms.TreeNode tn, NodeTag deletedTag)
        {
            int i = tn.Nodes.Count;

            while (i > 0)
            {
                i--;

                System.Windows.Forms.TreeNode child = tn.Nodes[i];

                if (child.Tag != null)
                {
                    EntityTag tag = deletedTag as EntityTag;
                    if (tag != null)
                    {
                        EntityTag currentEntityTag = child.Tag as EntityTag;
                        if (currentEntityTag != null && tag.Entity == currentEntityTag.Entity)
                        {
                            child.Remove();
                            i = -1;
                            continue;
                        }
                    }

                    MatesTag mTag = deletedTag as MatesTag;
                    if (mTag != null)
                    {
                        MatesTag mCurrenTag = child.Tag as MatesTag;
                        if (mCurrenTag != null && mTag.Mate == mCurrenTag.Mate)
                        {
                            child.Remove();
                            i = -1;
                            continue;
                        }
                    }
                }

                DeleteNodes(child, deletedTag);
            }
        }

        /// <summary>
        /// Removes every selected node's item from the whole tree, starting at the root and
        /// skipping the root and the Mates folder, then empties the multi-selection. Only tree
        /// nodes change here; workspace data is not touched.
        /// </summary>
        public void DeleteSelectedNodes()
        {
            if (SelectedNodes != null && SelectedNodes.Count > 0)
            {
                BeginUpdate();

                foreach (System.Windows.Forms.TreeNode treeNode in SelectedNodes)
                {
                    if (treeNode.Tag == null || treeNode.Tag is MatesListTag) continue;

                    NodeTag tag = treeNode.Tag as NodeTag;
                    DeleteNodes(Nodes[0], tag);
                }

                EndUpdate();

                SelectedNodes.Clear();
            }
        }

        #region [  Drawing  ]

        protected override void WndProc(ref System.Windows.Forms.Message messg)
        {
            // Swallow WM_SETREDRAW and WM_ERASEBKGND.
            if (0x000B == messg.Msg || 0x0014 == messg.Msg)
            {
                // The message number is rewritten to 0 and passed on as a no-op, so neither
                // message reaches the base handling.
                messg.Msg = 0;
            }

            base.WndProc(ref messg);

        }

        /// <summary>
        /// Paints each visible node. Multi-selected nodes get a highlight fill and text, and the
        /// others use default drawing. The node's icon is then painted 18 pixels left of the text,
        /// and entity nodes get the NoVis and NoSel markers after the text when the instance is
        /// hidden or locked for its path.
        /// </summary>
        protected override void OnDrawNode(System.Windows.Forms.DrawTreeNodeEventArgs e)
        {
            if (e.Bounds.IsEmpty || !e.Node.IsVisible)
                return;

            // Nodes under a collapsed parent are skipped even when the control asks for them.
            if (e.Node.Parent != null && !e.Node.Parent.IsExpanded)
                return;

            // Call the base OnDrawNode, so the node gets drawn as we want it.
            base.OnDrawNode(e);

            var bounds = e.Bounds;

            // The highlight follows the MultiSelectTreeView list rather than the native single
            // selection, so every selected node shows it.
            if (((MultiSelectTreeView)e.Node.TreeView).SelectedNodes.Contains(e.Node))
            {
                e.Graphics.FillRectangle(System.Drawing.SystemBrushes.Highlight, bounds.Left, e.Bounds.Y, bounds.Width, e.Bounds.Height);

                e.Graphics.DrawString(e.Node.Text, Font, System.Drawing.SystemBrushes.HighlightText, bounds.Left, e.Bounds.Top);
            }
            else
            {
                e.DrawDefault = true;
            }

            if (ImageList != null)
            {
                // The icon spot left of the text is blanked first, so an earlier icon, such as the
                // unfrozen one, does not show through. The lookup ignores case, so a frozen key
                // such as "part_Frozen" finds the "part_frozen" image.
                e.Graphics.FillRectangle(System.Drawing.SystemBrushes.Window, bounds.Left - 18, e.Bounds.Y, 16, e.Bounds.Height);
                string key = e.Node.ImageKey;
                System.Drawing.Image img = ImageList.Images[key];
                e.Graphics.DrawImage(img, bounds.Left - 18, e.Bounds.Top);

                // Markers start right after the measured text. For example, with text 60 pixels
                // wide and text bounds starting at 40, NoVis goes at 100 and NoSel at 116, or
                // NoSel at 100 when the instance is visible.
                if (e.Node.Tag != null)
                {
                    var size = e.Graphics.MeasureString(e.Node.Text, Font);
                    bounds.Offset((int)size.Width, 0);

                    // A 32-pixel strip, room for both 16-pixel markers, is cleared so a marker
                    // that no longer applies disappears.
                    e.Graphics.FillRectangle(System.Drawing.SystemBrushes.Window, bounds.Left, e.Bounds.Y, 32, e.Bounds.Height);

                    var tag = e.Node.Tag as EntityTag;

                    if (tag!=null)
                    {
                        // Visibility and selectability are queried for the instance at this node's
                        // path, so one block shared by several references can show different
                        // markers on each of its nodes.
                        if (!tag.Entity.GetVisibility(tag.Parents))
                        {
                            e.Graphics.DrawImage(ImageList.Images[IMG_NO_VIS], bounds.Left, e.Bounds.Top);

                            bounds.Offset((16), 0);
                        }

                        if (!tag.Entity.GetSelectability(tag.Parents))
                        {
                            e.Graphics.DrawImage(ImageList.Images[IMG_NO_SEL], bounds.Left, e.Bounds.Top);
                        }
                    }
                }
            }
        }
        
        #endregion

        #region [  Check control Events  ]

        /// <summary>
        /// Shared guard for check, expand and collapse events. It returns false without cancelling
        /// while the tree is being modified or in lazy-loading mode. Otherwise it cancels the
        /// event, clears SelectedNode and returns true when the node, or the selected node standing
        /// in for an untagged one, is the root or frozen.
        /// </summary>
        private bool CancelTreeViewEvents(System.Windows.Forms.TreeViewCancelEventArgs e)
        {
            if (TreeModify || IsLazyLoading) return false;

            System.Windows.Forms.TreeNode currentNode = e.Node;

            // Sometimes SelectedNode can be null
            if (SelectedNode != null && SelectedNode.Tag != null && currentNode.Tag == null)
                currentNode = SelectedNode;

            bool frozen = IsFrozen(currentNode);

            if (currentNode.Tag == null || frozen)
            {
                SelectedNode = null;
                e.Cancel = true;
                return true;
            }
            return false;
        }

        /// <summary>
        /// A double-click on a mate node opens the mate editor; on any other node EditNodeMate does
        /// nothing.
        /// </summary>
        protected override void OnNodeMouseDoubleClick(System.Windows.Forms.TreeNodeMouseClickEventArgs e)
        {
            EditNodeMate();
            base.OnNodeMouseDoubleClick(e);
        }

        /// <summary>
        /// In lazy-loading mode a check is a load request and an uncheck is refused. A check made
        /// while the workspace is busy is undone; otherwise loading starts and check marks are
        /// refreshed. An uncheck is reverted when the workspace is idle, and setting Checked again
        /// raises this event anew, which either finds the block loaded or starts loading it.
        /// </summary>
        protected override void OnAfterCheck(System.Windows.Forms.TreeViewEventArgs e)
        {
            base.OnAfterCheck(e);

            if (IsLazyLoading)
            {
                if (e.Node.Checked)
                {
                    if (Workspace.IsBusy)
                    {
                        e.Node.Checked = false;
                        return;
                    }

                    LazyLoadingBeforeCheck(e.Node);
                    LazyLoadingAfterCheck();
                }
                else
                {
                    if (!Workspace.IsBusy)
                        e.Node.Checked = true;
                }
            }
        }

        /// <summary>
        /// The guard's return value is ignored here; it acts through e.Cancel, so the root and
        /// frozen nodes cannot be checked outside modification and lazy loading.
        /// </summary>
        protected override void OnBeforeCheck(System.Windows.Forms.TreeViewCancelEventArgs e)
        {
            base.OnBeforeCheck(e);
            CancelTreeViewEvents(e);
        }

        /// <summary>
        /// The first expansion of a component replaces its placeholder, a first child with a null
        /// Tag, with the referenced block's entities. Later expansions find real children and leave
        /// them alone.
        /// </summary>
        protected override void OnBeforeExpand(System.Windows.Forms.TreeViewCancelEventArgs e)
        {
            base.OnBeforeExpand(e);

            if (!CancelTreeViewEvents(e))
            {
                EntityTag t = e.Node.Tag as EntityTag;

                if (t != null)
                {
                    if (e.Node.Nodes[0].Tag == null)
                        PopulateTree(_workspace.Blocks[((BlockReference)t.Entity).BlockName].Entities, e.Node);
                }
                else if (e.Node.Tag is MatesTag)
                {
                    e.Node.Expand();
                }
            }
        }

        /// <summary>
        /// Collapsing a component discards its children and restores the placeholder, so the next
        /// expansion rebuilds from current block data. TreeModify, BeginUpdate and LockWindowUpdate
        /// keep this swap from triggering selection sync or visible redraws.
        /// </summary>
        protected override void OnBeforeCollapse(System.Windows.Forms.TreeViewCancelEventArgs e)
        {
            base.OnBeforeCollapse(e);
            if (!CancelTreeViewEvents(e))
            {
                if (e.Node.Tag != null && e.Node.Tag is EntityTag)
                {
                    TreeModify = true;

                    BeginUpdate();
                    LockWindowUpdate(Handle);

                    e.Node.Nodes.Clear();

                    e.Node.Nodes.Add("child");

                    LockWindowUpdate(IntPtr.Zero);
                    EndUpdate();

                    TreeModify = false;
                }
            }
        }

        /// <summary>
        /// Pushes a user's tree selection into the workspace. The TreeModify guard stops re-entry
        /// when the tree selection changes during the sync, and any workspace selection event
        /// raised meanwhile skips its sync back into the tree.
        /// </summary>
        protected override void OnAfterSelect(System.Windows.Forms.TreeViewEventArgs e)
        {
            if (TreeModify) return;

            TreeModify = true;

            SynchTreeSelection();

            // Refresh graphics area
            _workspace.Invalidate();

            TreeModify = false;

            base.OnAfterSelect(e);
        }

        #endregion

        #region [  Assembly Context Menu  ]

        /// <summary>
        /// Enum of menuItems available in the TreeView and its type (Workspace.ContextMenu or ContextMenuStrip).
        /// </summary>
        public enum MenuItemType
        {
            /// <summary>
            /// Member names double as the items' Name strings and as the keys of _menuItems.
            /// </summary>
            Open, Close, Edit, RenameEntity, CopyEntity, CutEntity, PasteEntity, EditParent, Exit, Hide, Show, ClearInstanceVisibility, Isolate, UnisolateAll,
            Lock, Unlock, ClearLockStatus, FixFloat, EditMate, DeleteMate, MakeIndependent,
            CutStructure, PasteStructure, DissolveSubassembly, FormNewSubassembly, MoveWithTriad, Apply, Cancel
        }

        /// <summary>
        /// Gets the workspace and tree view menu items of the given type.
        /// </summary>
        public (System.Windows.Controls.MenuItem, System.Windows.Forms.ToolStripMenuItem) GetMenuItem(MenuItemType menuItem)
        {
            // Throws KeyNotFoundException until InitializeContextMenu has filled the dictionary.
            return _menuItems[menuItem];
        }

        /// <summary>
        /// Creates the WinForms and WPF menu items once, pairs them in _menuItems, builds the
        /// tree's ContextMenuStrip and fills the two ordered item lists used at opening. Each block
        /// is guarded by an empty or null check, so later calls only recreate the strip if it has
        /// been removed.
        /// </summary>
        public void InitializeContextMenu()
        {
            if (treeViewItemsCollection.Count == 0)
            {
                this.openAssembly = new System.Windows.Forms.ToolStripMenuItem("Open", null, OpenAssemblyOnClick) { Name = $"{MenuItemType.Open}" }
                ;
                this.closeAssembly = new System.Windows.Forms.ToolStripMenuItem("Close", null, CloseAssemblyOnClick) { Name = $"{MenuItemType.Close}" }
                ;
                this.editAssembly = new System.Windows.Forms.ToolStripMenuItem("Edit", null, EditAssemblyOnClick) { Name = $"{MenuItemType.Edit}" }
                ;
                // F2 is shown as this item's shortcut; the tree's OnKeyDown and WorkspaceOnKeyDown
                // also handle F2 directly.
                this.rename = new System.Windows.Forms.ToolStripMenuItem("Rename", null, RenameAssemblyOnClick) { Name = $"{MenuItemType.RenameEntity}", Enabled = false, ShortcutKeyDisplayString = "F2", ShortcutKeys = Keys.F2, ShowShortcutKeys = true }
                ;
                this.copyEntity = new System.Windows.Forms.ToolStripMenuItem("Copy", null, CopyEntityOnClick) { Name = $"{MenuItemType.CopyEntity}", Enabled = false, ShortcutKeyDisplayString = "CTRL + C", ShortcutKeys = (Keys)(Keys.Control | Keys.C), ShowShortcutKeys = true }
                ;
                this.cutEntity = new System.Windows.Forms.ToolStripMenuItem("Cut", null, CutEntityOnClick) { Name = $"{MenuItemType.CutEntity}", Enabled = false, ShortcutKeyDisplayString = "CTRL + X", ShortcutKeys = (Keys)(Keys.Control | Keys.X), ShowShortcutKeys = true }
                ;
                this.pasteEntity = new System.Windows.Forms.ToolStripMenuItem("Paste", null, PasteEntityOnClick) { Name = $"{MenuItemType.PasteEntity}", Enabled = false, ShortcutKeyDisplayString = "CTRL + V", ShortcutKeys = (Keys)(Keys.Control | Keys.V), ShowShortcutKeys = true }
                ;
                this.editParent = new System.Windows.Forms.ToolStripMenuItem("Edit Parent", null, EditParentOnClick) { Name = $"{MenuItemType.EditParent}" }
                ;
                this.exit = new System.Windows.Forms.ToolStripMenuItem("Exit", null, ExitAssemblyOnClick) { Name = $"{MenuItemType.Exit}" }
                ;
                this.hide = new System.Windows.Forms.ToolStripMenuItem("Hide", null, ChangeVisibilityOnClick) { Name = $"{MenuItemType.Hide}" }
                ;
                this.show = new System.Windows.Forms.ToolStripMenuItem("Show", null, ChangeVisibilityOnClick) { Name = $"{MenuItemType.Show}", Enabled = false }
                ;
                this.clearVisibility = new System.Windows.Forms.ToolStripMenuItem("Clear instance visibility", null, ClearVisibilityOnClick) { Name = $"{MenuItemType.ClearInstanceVisibility}" }
                ;
                this.isolate = new System.Windows.Forms.ToolStripMenuItem("Isolate", null, IsolateOnClick) { Name = $"{MenuItemType.Isolate}", Enabled = false }
                ;
                this.unisolateAll = new System.Windows.Forms.ToolStripMenuItem("Unisolate All", null, UnisolateAllOnClick) { Name = $"{MenuItemType.UnisolateAll}", Enabled = false }
                ;
                this.lockmenuItem = new System.Windows.Forms.ToolStripMenuItem("Lock", null, ChangeSelectabilityOnClick) { Name = $"{MenuItemType.Lock}" }
                ;
                this.unlock = new System.Windows.Forms.ToolStripMenuItem("Unlock", null, ChangeSelectabilityOnClick) { Name = $"{MenuItemType.Unlock}", Enabled = false }
                ;
                this.clearLockStatus = new System.Windows.Forms.ToolStripMenuItem("Clear instance lock status", null, ClearSelectabilityOnClick) { Name = $"{MenuItemType.ClearLockStatus}" }
                ;
                // At each opening, its label switches between the two label constants according to
                // the selected reference's IsFixed.
                this.fixBlockReference = new System.Windows.Forms.ToolStripMenuItem(FIX_BLOCKREFERENCE_LABEL, null, FixOnClick) { Name = $"{MenuItemType.FixFloat}" }
                ;
                this.editMate = new System.Windows.Forms.ToolStripMenuItem("Edit Mate", null, EditMateOnClick) { Name = $"{MenuItemType.EditParent}" }
                ;
                this.deleteMate = new System.Windows.Forms.ToolStripMenuItem("Delete Mate", null, DeleteMateOnClick) { Name = $"{MenuItemType.DeleteMate}", ShortcutKeyDisplayString = "DEL", ShortcutKeys = Keys.Delete, ShowShortcutKeys = true }
                ;
                this.makeIndependent = new System.Windows.Forms.ToolStripMenuItem("Make Independent", null, MakeIndependentOnClick) { Name = $"{MenuItemType.MakeIndependent}" }
                ;
                this.cut = new System.Windows.Forms.ToolStripMenuItem("Cut (Edit structure)", null, EditStructureOnClick) { Name = $"{MenuItemType.CutStructure}" }
                ;
                this.paste = new System.Windows.Forms.ToolStripMenuItem("Paste (Edit structure)", null, PasteOnClick) { Name = $"{MenuItemType.PasteStructure}", Enabled = false }
                ;
                this.dissolve = new System.Windows.Forms.ToolStripMenuItem("Dissolve Subassembly", null, DissolveOnClick) { Name = $"{MenuItemType.DissolveSubassembly}" }
                ;
                this.formNew = new System.Windows.Forms.ToolStripMenuItem("Form New Subassembly", null, FormNewOnClick) { Name = $"{MenuItemType.FormNewSubassembly}" }
                ;
                this.moveWithTriad = new System.Windows.Forms.ToolStripMenuItem("Move with Triad", null, MoveWithTriadOnClick) { Name = $"{MenuItemType.MoveWithTriad}", Enabled = false }
                ;
                this.apply = new System.Windows.Forms.ToolStripMenuItem("Apply", null, ApplyOnClick) { Name = $"{MenuItemType.Apply}", Enabled = false }
                ;
                this.cancel = new System.Windows.Forms.ToolStripMenuItem("Cancel", null, CancelOnClick) { Name = $"{MenuItemType.Cancel}", Enabled = false }
                ;

                #region WORKSPACE MENU ITEMS

                // All WPF items share these alignments, and their Name strings reuse the
                // MenuItemType names.
                System.Windows.HorizontalAlignment hAl = System.Windows.HorizontalAlignment.Left;
                System.Windows.VerticalAlignment vAl = System.Windows.VerticalAlignment.Center;

                this.openAssemblyM = new System.Windows.Controls.MenuItem() { Name = $"{MenuItemType.Open}", Header = "Open", HorizontalContentAlignment = hAl, VerticalContentAlignment = vAl };
                this.openAssemblyM.Click += OpenAssemblyOnClick;
                this.closeAssemblyM = new System.Windows.Controls.MenuItem() { Name = $"{MenuItemType.Close}", Header = "Close", HorizontalContentAlignment = hAl, VerticalContentAlignment = vAl };
                this.closeAssemblyM.Click += CloseAssemblyOnClick;
                this.editAssemblyM = new System.Windows.Controls.MenuItem() { Name = $"{MenuItemType.Edit}", Header = "Edit", HorizontalContentAlignment = hAl, VerticalContentAlignment = vAl };
                this.editAssemblyM.Click += EditAssemblyOnClick;
                this.editParentM = new System.Windows.Controls.MenuItem() { Name = $"{MenuItemType.EditParent}", Header = "Edit Parent", HorizontalContentAlignment = hAl, VerticalContentAlignment = vAl };
                this.editParentM.Click += EditParentOnClick;
                this.exitM = new System.Windows.Controls.MenuItem() { Name = $"{MenuItemType.Exit}", Header = "Exit", HorizontalContentAlignment = hAl, VerticalContentAlignment = vAl };
                this.exitM.Click += ExitAssemblyOnClick;
                this.hideM = new System.Windows.Controls.MenuItem() { Name = $"{MenuItemType.Hide}", Header = "Hide", HorizontalContentAlignment = hAl, VerticalContentAlignment = vAl };
                this.hideM.Click += ChangeVisibilityOnClick;
                this.showM = new System.Windows.Controls.MenuItem() { Name = $"{MenuItemType.Show}", Header = "Show", HorizontalContentAlignment = hAl, VerticalContentAlignment = vAl, IsEnabled = false };
                this.showM.Click += ChangeVisibilityOnClick;
                this.renameM = new System.Windows.Controls.MenuItem() { Name = $"{MenuItemType.RenameEntity}", Header = "Rename", HorizontalContentAlignment = hAl, VerticalContentAlignment = vAl, IsEnabled = false, InputGestureText = "F2" };
                this.renameM.Click += RenameAssemblyOnClick;
                this.copyEntityM = new System.Windows.Controls.MenuItem() { Name = $"{MenuItemType.CopyEntity}", Header = "Copy", HorizontalContentAlignment = hAl, VerticalContentAlignment = vAl, IsEnabled = false, InputGestureText = "CTRL + C" };
                this.copyEntityM.Click += CopyEntityOnClick;
                this.cutEntityM = new System.Windows.Controls.MenuItem() { Name = $"{MenuItemType.CutEntity}", Header = "Cut", HorizontalContentAlignment = hAl, VerticalContentAlignment = vAl, IsEnabled = false, InputGestureText = "CTRL + X" };
                this.cutEntityM.Click += CutEntityOnClick;
                this.pasteEntityM = new System.Windows.Controls.MenuItem() { Name = $"{MenuItemType.PasteEntity}", Header = "Paste", HorizontalContentAlignment = hAl, VerticalContentAlignment = vAl, IsEnabled = false, InputGestureText = "CTRL + V" };
                this.pasteEntityM.Click += PasteEntityOnClick;
                this.clearVisibilityM = new System.Windows.Controls.MenuItem() { Name = $"{MenuItemType.ClearInstanceVisibility}", Header = "Clear instance visibility", HorizontalContentAlignment = hAl, VerticalContentAlignment = vAl };
                this.clearVisibilityM.Click += ClearVisibilityOnClick;
                this.isolateM = new System.Windows.Controls.MenuItem() { Name = $"{MenuItemType.Isolate}", Header = "Isolate", HorizontalContentAlignment = hAl, VerticalContentAlignment = vAl };
                this.isolateM.Click += IsolateOnClick;
                this.unisolateAllM = new System.Windows.Controls.MenuItem() { Name = $"{MenuItemType.UnisolateAll}", Header = "Unisolate All", HorizontalContentAlignment = hAl, VerticalContentAlignment = vAl };
                this.unisolateAllM.Click += UnisolateAllOnClick;
                this.lockmenuItemM = new System.Windows.Controls.MenuItem() { Name = $"{MenuItemType.Lock}", Header = "Lock", HorizontalContentAlignment = hAl, VerticalContentAlignment = vAl };
                this.lockmenuItemM.Click += ChangeSelectabilityOnClick;
                this.unlockM = new System.Windows.Controls.MenuItem() { Name = $"{MenuItemType.Unlock}", Header = "Unlock", HorizontalContentAlignment = hAl, VerticalContentAlignment = vAl, IsEnabled = false };
                this.unlockM.Click += ChangeSelectabilityOnClick;
                this.clearLockStatusM = new System.Windows.Controls.MenuItem() { Name = $"{MenuItemType.ClearLockStatus}", Header = "Clear instance lock status", HorizontalContentAlignment = hAl, VerticalContentAlignment = vAl };
                this.clearLockStatusM.Click += ClearSelectabilityOnClick;
                this.fixBlockReferenceM = new System.Windows.Controls.MenuItem() { Name = $"{MenuItemType.FixFloat}", Header = FIX_BLOCKREFERENCE_LABEL, HorizontalContentAlignment = hAl, VerticalContentAlignment = vAl };
                this.fixBlockReferenceM.Click += FixOnClick;
                this.editMateM = new System.Windows.Controls.MenuItem() { Name = $"{MenuItemType.EditMate}", Header = "Edit Mate", HorizontalContentAlignment = hAl, VerticalContentAlignment = vAl };
                this.editMateM.Click += EditMateOnClick;
                this.deleteMateM = new System.Windows.Controls.MenuItem() { Name = $"{MenuItemType.DeleteMate}", Header = "Delete Mate", HorizontalContentAlignment = hAl, VerticalContentAlignment = vAl };
                this.deleteMateM.Click += DeleteMateOnClick;
                this.makeIndependentM = new System.Windows.Controls.MenuItem() { Name = $"{MenuItemType.MakeIndependent}", Header = "Make Independent", HorizontalContentAlignment = hAl, VerticalContentAlignment = vAl };
                this.makeIndependentM.Click += MakeIndependentOnClick;
                this.cutM = new System.Windows.Controls.MenuItem() { Name = $"{MenuItemType.CutEntity}", Header = "Cut (Edit structure)", HorizontalContentAlignment = hAl, VerticalContentAlignment = vAl };
                this.cutM.Click += EditStructureOnClick;
                this.pasteM = new System.Windows.Controls.MenuItem() { Name = $"{MenuItemType.PasteEntity}", Header = "Paste (Edit structure)", HorizontalContentAlignment = hAl, VerticalContentAlignment = vAl, IsEnabled = false };
                this.pasteM.Click += PasteOnClick;
                this.dissolveM = new System.Windows.Controls.MenuItem() { Name = $"{MenuItemType.DissolveSubassembly}", Header = "Dissolve Subassembly", HorizontalContentAlignment = hAl, VerticalContentAlignment = vAl };
                this.dissolveM.Click += DissolveOnClick;
                this.formNewM = new System.Windows.Controls.MenuItem() { Name = $"{MenuItemType.FormNewSubassembly}", Header = "Form New Subassembly", HorizontalContentAlignment = hAl, VerticalContentAlignment = vAl };
                this.formNewM.Click += FormNewOnClick;
                this.moveWithTriadM = new System.Windows.Controls.MenuItem() { Name = $"{MenuItemType.MoveWithTriad}", Header = "Move with Triad", HorizontalContentAlignment = hAl, VerticalContentAlignment = vAl };
                this.moveWithTriadM.Click += MoveWithTriadOnClick;
                this.applyM = new System.Windows.Controls.MenuItem() { Name = $"{MenuItemType.Apply}", Header = "Apply", HorizontalContentAlignment = hAl, VerticalContentAlignment = vAl, IsEnabled = false };
                this.applyM.Click += ApplyOnClick;
                this.cancelM = new System.Windows.Controls.MenuItem() { Name = $"{MenuItemType.Cancel}", Header = "Cancel", HorizontalContentAlignment = hAl, VerticalContentAlignment = vAl, IsEnabled = false };
                this.cancelM.Click += CancelOnClick;

                // Dictionary.Add throws on a repeated key, so this block may run only once. The
                // treeViewItemsCollection check ensures that, because that list is filled later in
                // the same first call.
                _menuItems.Add(MenuItemType.Open, (openAssemblyM, openAssembly));
                _menuItems.Add(MenuItemType.Close, (closeAssemblyM, closeAssembly));
                _menuItems.Add(MenuItemType.Edit, (editAssemblyM, editAssembly));
                _menuItems.Add(MenuItemType.RenameEntity, (renameM, rename));
                _menuItems.Add(MenuItemType.CopyEntity, (copyEntityM, copyEntity));
                _menuItems.Add(MenuItemType.CutEntity, (cutEntityM, cutEntity));
                _menuItems.Add(MenuItemType.PasteEntity, (pasteEntityM, pasteEntity));
                _menuItems.Add(MenuItemType.EditParent, (editParentM, editParent));
                _menuItems.Add(MenuItemType.Exit, (exitM, exit));
                _menuItems.Add(MenuItemType.Hide, (hideM, hide));
                _menuItems.Add(MenuItemType.Show, (showM, show));
                _menuItems.Add(MenuItemType.ClearInstanceVisibility, (clearVisibilityM, clearVisibility));
                _menuItems.Add(MenuItemType.Isolate, (isolateM, isolate));
                _menuItems.Add(MenuItemType.UnisolateAll, (unisolateAllM, unisolateAll));
                _menuItems.Add(MenuItemType.Lock, (lockmenuItemM, lockmenuItem));
                _menuItems.Add(MenuItemType.Unlock, (unlockM, unlock));
                _menuItems.Add(MenuItemType.ClearLockStatus, (clearLockStatusM, clearLockStatus));
                _menuItems.Add(MenuItemType.FixFloat, (fixBlockReferenceM, fixBlockReference));
                _menuItems.Add(MenuItemType.EditMate, (editMateM, editMate));
                _menuItems.Add(MenuItemType.DeleteMate, (deleteMateM, deleteMate));
                _menuItems.Add(MenuItemType.MakeIndependent, (makeIndependentM, makeIndependent));
                _menuItems.Add(MenuItemType.CutStructure, (cutM, cut));
                _menuItems.Add(MenuItemType.PasteStructure, (pasteM, paste));
                _menuItems.Add(MenuItemType.DissolveSubassembly, (dissolveM, dissolve));
                _menuItems.Add(MenuItemType.FormNewSubassembly, (formNewM, formNew));
                _menuItems.Add(MenuItemType.MoveWithTriad, (moveWithTriadM, moveWithTriad));
                _menuItems.Add(MenuItemType.Apply, (applyM, apply));
                _menuItems.Add(MenuItemType.Cancel, (cancelM, cancel));

                #endregion
            }

            // The strip's Opening and Closed events drive the tree-side menu logic.
            if (ContextMenuStrip == null)
            {
                ContextMenuStrip = new System.Windows.Forms.ContextMenuStrip();
                ContextMenuStrip.Opening += ContextMenuStripOnOpening;
                ContextMenuStrip.Closed += ContextMenuStripOnClosed;
            }

            // The order here is the menu's display order; at opening, separators are dropped next
            // to groups that have nothing enabled.
            if (treeViewItemsCollection.Count == 0)
            {
                treeViewItemsCollection.Add(openAssembly);
                treeViewItemsCollection.Add(closeAssembly);
                treeViewItemsCollection.Add(editAssembly);
                treeViewItemsCollection.Add(editParent);
                treeViewItemsCollection.Add(exit);

                treeViewItemsCollection.Add(new System.Windows.Forms.ToolStripSeparator());
                treeViewItemsCollection.Add(hide);
                treeViewItemsCollection.Add(show);
                treeViewItemsCollection.Add(clearVisibility);
                treeViewItemsCollection.Add(isolate);
                treeViewItemsCollection.Add(unisolateAll);
                treeViewItemsCollection.Add(lockmenuItem);
                treeViewItemsCollection.Add(unlock);
                treeViewItemsCollection.Add(clearLockStatus);

                treeViewItemsCollection.Add(new System.Windows.Forms.ToolStripSeparator());
                treeViewItemsCollection.Add(rename);
                treeViewItemsCollection.Add(copyEntity);
                treeViewItemsCollection.Add(cutEntity);
                treeViewItemsCollection.Add(pasteEntity);

                treeViewItemsCollection.Add(new System.Windows.Forms.ToolStripSeparator());
                treeViewItemsCollection.Add(fixBlockReference);
                treeViewItemsCollection.Add(editMate);
                treeViewItemsCollection.Add(deleteMate);

                treeViewItemsCollection.Add(new System.Windows.Forms.ToolStripSeparator());
                treeViewItemsCollection.Add(makeIndependent);
                treeViewItemsCollection.Add(cut);
                treeViewItemsCollection.Add(paste);
                treeViewItemsCollection.Add(dissolve);
                treeViewItemsCollection.Add(formNew);

                treeViewItemsCollection.Add(new System.Windows.Forms.ToolStripSeparator());
                treeViewItemsCollection.Add(moveWithTriad);
                treeViewItemsCollection.Add(apply);
                treeViewItemsCollection.Add(cancel);
            }

            if (modelItemsCollection.Count == 0)
            {
                modelItemsCollection.Add(openAssemblyM);
                modelItemsCollection.Add(closeAssemblyM);
                modelItemsCollection.Add(editAssemblyM);
                modelItemsCollection.Add(editParentM);
                modelItemsCollection.Add(exitM);
                modelItemsCollection.Add(new System.Windows.Controls.Separator());
                modelItemsCollection.Add(hideM);
                modelItemsCollection.Add(showM);
                modelItemsCollection.Add(clearVisibilityM);
                modelItemsCollection.Add(isolateM);
                modelItemsCollection.Add(unisolateAllM);
                modelItemsCollection.Add(lockmenuItemM);
                modelItemsCollection.Add(unlockM);
                modelItemsCollection.Add(clearLockStatusM);
                modelItemsCollection.Add(new System.Windows.Controls.Separator());
                modelItemsCollection.Add(renameM);
                modelItemsCollection.Add(copyEntityM);
                modelItemsCollection.Add(cutEntityM);
                modelItemsCollection.Add(pasteEntityM);
                modelItemsCollection.Add(new System.Windows.Controls.Separator());
                modelItemsCollection.Add(fixBlockReferenceM);
                modelItemsCollection.Add(editMateM);
                modelItemsCollection.Add(deleteMateM);
                modelItemsCollection.Add(new System.Windows.Controls.Separator());
                modelItemsCollection.Add(makeIndependentM);
                modelItemsCollection.Add(dissolveM);
                modelItemsCollection.Add(formNewM);
                modelItemsCollection.Add(new System.Windows.Controls.Separator());
                modelItemsCollection.Add(moveWithTriadM);
                modelItemsCollection.Add(applyM);
                modelItemsCollection.Add(cancelM);
            }
        }

        /// <summary>
        /// WPF elements inserted at the top of the workspace's ContextMenu on opening and removed
        /// again on closing.
        /// </summary>
        private System.Collections.Generic.List<System.Windows.FrameworkElement> modelItemsCollection = new System.Collections.Generic.List<System.Windows.FrameworkElement>();

        /// <summary>
        /// Mirrors every WinForms item into its WPF twin: header text, enabled state, and a
        /// visibility that follows the enabled state. The WPF Paste item is then forced visible,
        /// matching HideDisabledMenuItems on the WinForms side.
        /// </summary>
        private void SyncMenuItems()
        {
            foreach (var keyValuePair in _menuItems)
            {
                var (itemM, itemS) = keyValuePair.Value;

                itemM.Header = itemS.Text;
                itemM.IsEnabled = itemS.Enabled;
                itemM.Visibility = itemS.Enabled ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
            }

            pasteEntityM.Visibility = System.Windows.Visibility.Visible;
        }

        /// <summary>
        /// WPF closing goes through the strip's closing logic with the workspace as sender, so
        /// RestoreMenuItems takes its workspace branch when that workspace is a Design.
        /// </summary>
        private void ContextMenuOnClosing(object sender, System.Windows.Controls.ContextMenuEventArgs e)
        {
            ContextMenuStripOnClosing(sender, new System.ComponentModel.CancelEventArgs());
        }

        /// <summary>
        /// WPF opening reuses the strip handler; because the sender is not the tree's strip, the
        /// workspace branch inserts and tidies the WPF items.
        /// </summary>
        private void ContextMenuOnOpening(object sender, System.Windows.Controls.ContextMenuEventArgs e)
        {
            ContextMenuStripOnOpening(sender, new System.ComponentModel.CancelEventArgs());
        }

        /// <summary>
        /// Walks back from the end and stops at the first menu item that is enabled or visible. At
        /// most one separator found before that point is removed.
        /// </summary>
        private static void TrimEndingContextMenuSeparators(System.Windows.Controls.ItemCollection c)
        {
            // Trim extra seperators from the end of the menu.
            for (int i = c.Count - 1; i >= 0; i--)
            {
                // A menu item that is enabled, or disabled but still visible, ends the scan
                // without removing anything.
                if (c[i] is System.Windows.Controls.MenuItem item)
                {
                    if (item.IsEnabled || !item.IsEnabled && item.IsVisible) break;
                }

                if (c[i] is System.Windows.Controls.Separator)
                {
                    c.RemoveAt(i);
                    break;
                }
            }
        }

        /// <summary>
        /// Drops each separator that has no counting item since the previous kept separator or the
        /// start, so leading and doubled separators vanish; kept separators are re-enabled and
        /// shown. A menu item counts when it is enabled or is the Paste entry, which stays visible
        /// while disabled. For example, [Sep, Hide(off), Sep, Rename(on)] becomes [Hide(off),
        /// Rename(on)].
        /// </summary>
        private void CompactContextMenuSeparators(System.Windows.Controls.ItemCollection c)
        {
            bool prevEnabled = true;

            for (int i = 0; i < c.Count; i++)
            {
                if (c[i] is System.Windows.Controls.Separator)
                {
                    if (prevEnabled)
                    {
                        // The post-decrement keeps the index on the item that slid into the
                        // removed slot.
                        c.RemoveAt(i--);
                        continue;
                    }

                    prevEnabled = true;
                    ((System.Windows.Controls.Separator)c[i]).IsEnabled = true;
                    ((System.Windows.Controls.Separator)c[i]).Visibility = System.Windows.Visibility.Visible;
                }
                else
                {
                    var item = c[i] as System.Windows.Controls.MenuItem;

                    if (item != null && (item.IsEnabled || item.Header.ToString() == pasteEntity.Text))
                        prevEnabled = false;
                }
            }
        }

        /// <summary>
        /// Compacts first and then trims, so at most one trailing separator is left to remove.
        /// </summary>
        protected void TidyContextMenuSeparators(System.Windows.Controls.ItemCollection c)
        {
            CompactContextMenuSeparators(c);
            TrimEndingContextMenuSeparators(c);
        }

        protected static void TidyTreeViewContextMenuSeparators(System.Windows.Forms.ToolStripItemCollection c)
        {
            // Remove unused seperators between groups of visible or enabled menu items.
            bool prevEnabled = true;
            // Same compaction as the WPF version, except that an item counts when it is enabled or
            // visible.
            for (int i = 0; i < c.Count; i++)
            {
                if (c[i] is System.Windows.Forms.ToolStripSeparator)
                {
                    if (prevEnabled)
                    {
                        // Removing a separator from the strip's Items does not lose it:
                        // RestoreMenuItems clears the strip, and the next opening re-adds it from
                        // treeViewItemsCollection.
                        c.RemoveAt(i--);
                        continue;
                    }

                    prevEnabled = true;
                    c[i].Enabled = c[i].Visible = true;
                }
                else if (c[i].Enabled || !c[i].Enabled && c[i].Visible)
                {
                    prevEnabled = false;
                }
            }

            // Trim extra seperators from the end of the menu.
            for (int i = c.Count - 1; i >= 0; i--)
            {
                var _ = c[0]; // MDA problems if this is not here!
                // The trim pass stops at the last counting item and removes at most one separator
                // after it.
                if (!(c[i] is System.Windows.Forms.ToolStripSeparator) && (c[i].Enabled || !c[i].Enabled && c[i].Visible)) break;
                if (c[i] is System.Windows.Forms.ToolStripSeparator)
                {
                    c.RemoveAt(i);
                    break;
                }
            }
        }

        /// <summary>
        /// Decides which commands apply, from the selected tree node (if any, and not frozen), the
        /// workspace selection, sketch editing, and the moving and isolation states. It works on
        /// the WinForms items; for the workspace menu, SyncMenuItems then copies the results into
        /// the WPF items. The tree strip gets its items added here, while the workspace menu gets
        /// the WPF items inserted at its top.
        /// </summary>
        private void ContextMenuStripOnOpening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = SuspendContextMenu;

            if (sender == ContextMenuStrip)
            {
                // Items are added on every opening and removed by RestoreMenuItems on close, so
                // the strip holds them only while it is shown.
                ContextMenuStrip.Items.AddRange(treeViewItemsCollection.ToArray());
            }
            else
            {
                // Remove preexisting treeview entity controlled items.
                if (PopulateWorkspaceContextMenu && _workspace.ContextMenu != null &&
                    modelItemsCollection.Any(i => !_workspace.ContextMenu.Items.Contains(i)))
                {
                    // Reinsertion happens when any tree item is missing from the workspace menu,
                    // which is also the case after an earlier tidy removed one of its separators.
                    // All tree items are removed and then inserted at index 0 in reverse order, so
                    // they end up at the top in list order, ahead of the workspace's own items.
                    foreach (System.Windows.FrameworkElement treeViewItem in modelItemsCollection)
                    {
                        _workspace.ContextMenu.Items.Remove(treeViewItem);
                    }

                    for (int i = modelItemsCollection.Count - 1; i >= 0; i--)
                    {
                        _workspace.ContextMenu.Items.Insert(0, modelItemsCollection[i]);
                    }

                    TidyContextMenuSeparators(_workspace.ContextMenu.Items);
                }
            }

            // Sketch editing on a Design disables the structure commands set below.
            bool isSketchEdit = false;
            var d = _workspace as Design;
            isSketchEdit = d != null && d.CurrentSketch != null;

            // Ensure unselectable items are off
            editMate.Enabled = false;
            // The mate commands are enabled only by the mate-node check in the branch for clicks
            // that are not on an entity node.
            deleteMate.Enabled = false;

            if (_workspace.Parents.Count > 1)
            {
                // The second element of Parents supplies the block name shown after "Edit Parent:
                // "; the count check guards that index.
                editParent.Text = "Edit Parent: " + _workspace.Parents.ToList()[1].BlockName;
            }

            if (!_workspace.IsOpenRootLevel)
            {
                // The open block's name is appended when not at the root; RestoreMenuItems
                // restores the plain label on close.
                closeAssembly.Text = "Close: " + _workspace.OpenBlock.Name;
            }

            #region WHEN OPENING CONTEXT MENU

            // Only unfrozen entity nodes count as a right-click on a node. Mate nodes, the Mates
            // folder, the root and frozen nodes fall through to the other branch.
            EntityTag tag = SelectedNode?.Tag as EntityTag;

            if (tag != null && !IsFrozen(SelectedNode)) //RIGHT CLICK ON A NODE
            {
                if (!IsMoving && !isIsolateActive)
                {
                    bool isBlockReference = (tag.Entity is BlockReference);

                    openAssembly.Enabled = !isSketchEdit && isBlockReference;
                    closeAssembly.Enabled = !isSketchEdit && !_workspace.IsOpenRootLevel;
                    // Edit and the FixFloat command are off for the node of the block being
                    // edited, recognised by its level.
                    editAssembly.Enabled = !isSketchEdit && isBlockReference && SelectedNode.Level != _currentLevelAssembly;
                    rename.Enabled = !isSketchEdit && isBlockReference;

                    copyEntity.Enabled = !isSketchEdit;
                    cutEntity.Enabled = !isSketchEdit;
                    pasteEntity.Enabled = !isSketchEdit;

                    bool blockSketch = tag.Entity is SketchEntity;

                    // Exit needs a non-root open block or an edited reference, and sketch nodes
                    // never offer Exit or Edit Parent.
                    exit.Enabled = !blockSketch && !isSketchEdit && (!_workspace.IsOpenRootLevel || _workspace.CurrentBlockReference != null);
                    editParent.Enabled = !blockSketch && !isSketchEdit && _workspace.CurrentBlockReference != null;

                    makeIndependent.Enabled = !isSketchEdit && isBlockReference;
                    dissolve.Enabled = !isSketchEdit && isBlockReference;
                    fixBlockReference.Enabled = !isSketchEdit && isBlockReference && SelectedNode.Level != _currentLevelAssembly;

                    if (fixBlockReference.Enabled)
                    {
                        var br = tag.Entity as BlockReference;

                        // Float is offered for a reference that is fixed, and the other label for
                        // one that is free.
                        if (br != null)
                            fixBlockReference.Text = br.IsFixed ? FLOAT_BLOCKREFERENCE_LABEL : FIX_BLOCKREFERENCE_LABEL;
                    }
                }
                else
                {
                    openAssembly.Enabled = false;
                    closeAssembly.Enabled = false;
                    editAssembly.Enabled = false;

                    rename.Enabled = false;

                    copyEntity.Enabled = false;
                    cutEntity.Enabled = false;
                    pasteEntity.Enabled = false;

                    exit.Enabled = false;
                    editParent.Enabled = false;

                    fixBlockReference.Enabled = false;
                }

                // Visibility, lock and restructuring commands are off while moving and for the
                // edited block's own node.
                if (IsMoving || SelectedNode.Level == _currentLevelAssembly)
                {
                    hide.Enabled = false;
                    show.Enabled = false;
                    isolate.Enabled = false;
                    unisolateAll.Enabled = false;
                    clearVisibility.Enabled = false;
                    lockmenuItem.Enabled = false;
                    unlock.Enabled = false;
                    clearLockStatus.Enabled = false;

                    cut.Enabled = false;
                    makeIndependent.Enabled = false;
                    dissolve.Enabled = false;
                    formNew.Enabled = false;
                }
                else
                {
                    // Hide or Show is offered according to the instance's current visibility for
                    // this node's path.
                    bool visible = tag.Entity.GetVisibility(tag.Parents);

                    hide.Enabled = visible;
                    show.Enabled = !visible;
                    // Isolate is offered only at the top level, when no block reference is being
                    // edited.
                    isolate.Enabled = _workspace.CurrentBlockReference == null;
                    unisolateAll.Enabled = isIsolateActive;

                    bool selectable = tag.Entity.GetSelectability(tag.Parents);

                    lockmenuItem.Enabled = selectable;
                    unlock.Enabled = !selectable;
                }

                // Structure paste is offered whenever a structure cut is pending; the pending list
                // is static and shared by every instance.
                paste.Enabled = _editStructureNodes.Count > 0;
            }
            else //RIGHT CLICK NOT ON A NODE
            {
                // Everything starts disabled and hidden, and each command is then turned back on
                // from the workspace selection and editing state.
                SetAllMenuItemsEnableProperty(treeViewItemsCollection, false);

                // Only the first selected entity decides whether Open and Edit apply.
                var selectedEntities = GetSelectedEntities();
                if (selectedEntities.Count > 0 && !IsMoving && !isIsolateActive)
                {
                    bool isBlockReference = (selectedEntities[0] is BlockReference);
                    bool isSketchReference = (selectedEntities[0] is SketchEntity);
                    openAssembly.Enabled = !isSketchEdit && isBlockReference;
                    closeAssembly.Enabled = !isSketchEdit && !_workspace.IsOpenRootLevel;
                    editAssembly.Enabled = !isSketchEdit && isBlockReference;

                    exit.Enabled = !isSketchReference && !isSketchEdit && (!_workspace.IsOpenRootLevel || _workspace.CurrentBlockReference != null);
                    editParent.Enabled = !isSketchReference && !isSketchEdit && _workspace.CurrentBlockReference != null;
                }

                // The mate commands need a mate-capable workspace and an unfrozen mate node while
                // no move is in progress.
                if (Workspace is IMateDesign && SelectedNode != null && SelectedNode.Tag != null && SelectedNode.Tag is MatesTag && !IsFrozen(SelectedNode) && !IsMoving)
                {
                    deleteMate.Enabled = true;
                    editMate.Enabled = true;
                }

                // Outside the root, Exit and Close depend only on sketch editing, overriding the
                // selection-based values above.
                if (!_workspace.IsOpenRootLevel)
                {
                    exit.Enabled = !isSketchEdit;
                    closeAssembly.Enabled = !isSketchEdit;
                }

                if (_workspace.CurrentBlockReference != null)
                {
                    editParent.Enabled = !isSketchEdit;
                    exit.Enabled = !isSketchEdit;
                }
                else if (_editStructureNodes != null && _editStructureNodes.Count > 0)
                {
                    // At the top level, structure paste needs a pending cut and no edited
                    // reference.
                    paste.Enabled = true;
                }

                unisolateAll.Enabled = isIsolateActive;

                // Rename applies when the selected node's text names the open block or the current
                // block.
                rename.Enabled = SelectedNode != null && (SelectedNode.Text == _workspace.OpenBlock.Name || SelectedNode.Text == _workspace.CurrentBlock.Name);
            }

            // Move with Triad needs a Design, no move in progress, a selected item lying directly
            // in the current entity list, and either no selected node or an entity node.
            moveWithTriad.Enabled = !IsMoving && Workspace is Design && ValidEntitiesForTriad() && (SelectedNode == null || SelectedNode?.Tag is EntityTag);
            apply.Enabled = cancel.Enabled = IsMoving;

            // Disabled items are hidden before Paste is updated from the clipboard, so Paste stays
            // visible but may end up disabled.
            HideDisabledMenuItems(treeViewItemsCollection);

            pasteEntity.Enabled = _workspace.Entities.IsClipboardDataAvailable();

            if (sender == ContextMenuStrip)
                TidyTreeViewContextMenuSeparators(ContextMenuStrip.Items);
            else
            {
                // The WPF items take the final WinForms state before the workspace menu's
                // separators are tidied.
                SyncMenuItems();
                TidyContextMenuSeparators(_workspace.ContextMenu.Items);
            }
            #endregion
        }

        /// <summary>
        /// Entities of the current level whose selection flag is set, in list order.
        /// </summary>
        private List<Eyeshot.Entities.Entity> GetSelectedEntities()
        {
            return Workspace.Entities.Where(ent => ent.GetSelection() == true).ToList();
        }

        /// <summary>
        /// Makes visibility follow the enabled state for every item, then restates the triad, apply
        /// and cancel items and forces Paste visible.
        /// </summary>
        private void HideDisabledMenuItems(System.Collections.Generic.IEnumerable<System.Windows.Forms.ToolStripItem> items)
        {
            foreach (System.Windows.Forms.ToolStripItem t in items)
            {
                t.Visible = t.Enabled;
            }

            moveWithTriad.Visible = moveWithTriad.Enabled;
            apply.Visible = cancel.Visible = apply.Enabled;
            pasteEntity.Visible = true;
        }

        private void ContextMenuStripOnClosed(object sender, System.Windows.Forms.ToolStripDropDownClosedEventArgs e)
        {
            RestoreMenuItems(sender);
        }

        private void ContextMenuStripOnClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            RestoreMenuItems(sender);
        }

        /// <summary>
        /// Puts the menus back after closing. It re-enables and shows the WinForms items, resets
        /// the labels changed at opening, empties the tree's strip and removes the tree's WPF items
        /// from the workspace menu. SyncMenuItems then copies the re-enabled state into the WPF
        /// items.
        /// </summary>
        private void RestoreMenuItems(object sender)
        {
            // A WPF close arrives with the workspace as sender; for a Design, every tree item is
            // re-enabled from the item list.
            if (sender is Design)
            {
                // Restore context menus to usable state.
                SetAllMenuItemsEnableProperty(treeViewItemsCollection, true);
            }
            else
            {
                var _contextMenuSender = sender as System.Windows.Forms.ContextMenuStrip;
                if (_contextMenuSender != null)
                {
                    SetAllMenuItemsEnableProperty(_contextMenuSender, true);

                    _contextMenuSender.Enabled = true;
                }
            }

            // Labels extended at opening are restored, so the next opening starts from plain text.
            editAssembly.Text = "Edit";
            editParent.Text = "Edit Parent";
            closeAssembly.Text = "Close";

            // The items still belong to treeViewItemsCollection and are re-added at the next
            // opening.
            ContextMenuStrip.Items.Clear();

            if (_workspace.ContextMenu != null)
            {
                foreach (System.Windows.FrameworkElement treeViewItem in modelItemsCollection)
                {
                    _workspace.ContextMenu?.Items.Remove(treeViewItem);
                }
            }

            SyncMenuItems();
        }

        /// <summary>
        /// Enabled and Visible are set together, so disabled items are also hidden.
        /// </summary>
        private static void SetAllMenuItemsEnableProperty(System.Collections.Generic.IEnumerable<System.Windows.Forms.ToolStripItem> items, bool enableStatus)
        {
            foreach (System.Windows.Forms.ToolStripItem item in items)
            {
                item.Enabled = enableStatus;
                item.Visible = enableStatus;
            }
        }

        private static void SetAllMenuItemsEnableProperty(System.Windows.Forms.ContextMenuStrip menu, bool enableStatus)
        {
            foreach (System.Windows.Forms.ToolStripItem item in menu.Items)
            {
                item.Enabled = enableStatus;
                item.Visible = enableStatus;
            }
        }

        /// <summary>
        /// Null entries are skipped; Collapsed hides an item without reserving space for it.
        /// </summary>
        private static void SetAllMenuItemsEnableProperty(System.Collections.Generic.IEnumerable<System.Windows.FrameworkElement> items, bool enableStatus)
        {
            foreach (System.Windows.FrameworkElement item in items)
            {
                if (item == null)
                    continue;

                item.IsEnabled = enableStatus;
                item.Visibility = enableStatus ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
            }
        }

        private static void SetAllMenuItemsEnableProperty(System.Windows.Controls.ContextMenu menu, bool enableStatus)
        {
            foreach (object item in menu.Items)
            {
                if (item is System.Windows.Controls.MenuItem menuItem)
                {
                    menuItem.IsEnabled = enableStatus;
                    menuItem.Visibility = enableStatus ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
                }
            }
        }

        #region ToolStripMenuItems On Click Events

        /// <summary>
        /// Switches a Design into plane picking with a face selection filter; other workspaces are
        /// left unchanged.
        /// </summary>
        private void NewSketchOnClick(object sender, System.EventArgs e)
        {
            if (_workspace is Design)
            {
                var design = _workspace as Design;

                design.ActionMode = actionType.SelectPlane;
                design.SelectionFilterMode = selectionFilterType.Face;
            }
        }

        /// <summary>
        /// The two labels the FixFloat item swaps between at opening.
        /// </summary>
        private const string FIX_BLOCKREFERENCE_LABEL = "Fix";

        private const string FLOAT_BLOCKREFERENCE_LABEL = "Float";

        public static readonly decimal DefaultInput = 10;

        /// <summary>
        /// Applies a fillet or chamfer to one edge of a Brep, asking for its size in a dialog.
        /// Nothing happens in the student edition, without a Design, or for edge index -1. The
        /// entry is made positive, so -2 gives a size of 2, and a fillet takes precedence when both
        /// flags are set. Failures and exceptions are reported in a message box, and the entities
        /// are regenerated after any attempt once OK was pressed.
        /// </summary>
        private void AddFilletChamfer(devDept.Eyeshot.Entities.Brep brep, int edgeIndex)
        {
            if (devDept.Geometry.Utility.ProductEdition == licenseType.StudentEdition)
            {
                return;
            }

            if (_workspace != null && _workspace is Design && edgeIndex != -1)
            {
                //Prompt user for edge quad width
                var inputBox = new Controls.Sketch.InputValue(1, false, false);

                if (inputBox.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    try
                    {
                        ssiFailureType result = devDept.Geometry.ssiFailureType.NoFailure;

                        if (_fillet)
                        {
                            // Edge index, size and a third argument of 0 go to the Brep; any
                            // result other than NoFailure is reported.
                            result = brep.Fillet(edgeIndex, Math.Abs(inputBox.InputNumber), 0);
                        }
                        else if (_chamfer)
                        {
                            result = brep.Chamfer(edgeIndex, Math.Abs(inputBox.InputNumber), 0);
                        }

                        if (result != devDept.Geometry.ssiFailureType.NoFailure)
                        {
                            System.Windows.Forms.MessageBox.Show("Failed", "Fillet Result");
                        }
                    }
                    catch (System.Exception e)
                    {
                        System.Windows.Forms.MessageBox.Show(e.ToString(), "Fillet Result");
                    }

                    _workspace.Entities.Regen();
                }

                // Selection and redraw are refreshed whether or not the dialog was confirmed.
                SynchScreenSelection(new System.Collections.Generic.Stack<BlockReference>(_workspace.Parents));
                _workspace.Invalidate();
            }
        }

        /// <summary>
        /// Opens the first selected block reference as the new root for editing. If it is not
        /// already the current reference it is pushed onto the first SelectedItem's path, and that
        /// path becomes the current stack before OpenCurrentBlock. The tree is then rebuilt from
        /// the opened block, the view reset and the mates solved.
        /// </summary>
        private void OpenAssemblyOnClick(object sender, System.EventArgs e)
        {
            CloseEditMateDialog();

            var sel = GetSelectedEntities();

            if (sel.Count > 0)
            {
                // The first selected entity is cast, so it is expected to be a block reference,
                // and SelectedItems must hold at least one item.
                var selectedBlockReference = (BlockReference)sel[0];

                // A reference that is already current is not pushed a second time.
                if (selectedBlockReference != null && selectedBlockReference != _workspace.CurrentBlockReference)
                {
                    SelectedItems[0].Parents.Push(selectedBlockReference);
                }

                if (SelectedItems[0].Parents.Count != 0)
                {
                    _workspace.SetCurrentStack(SelectedItems[0].Parents, false);
                }
            }

            // Opens the current block
            _workspace.OpenCurrentBlock(true);

            if (!SuspendPopulate)
            {
                // The opened block becomes the tree root, so the edited level restarts at 0.
                _currentLevelAssembly = 0;
                PopulateTree(_workspace.Entities);
                FireTreePopulated();
            }

            ClearTreeSelection();

            if (_workspace is Design)
            {
                _workspace.SetView(viewType.Isometric);
            }

            // Simulation min and max labels are refreshed only in the Standard and Ultimate
            // editions.
            if (devDept.Geometry.Utility.ProductEdition == licenseType.StandardEdition || devDept.Geometry.Utility.ProductEdition == licenseType.Ultimate)
            {
                if (Workspace is Simulation)
                {
                    StaticMeshNode.UpdateMinMaxLabels();
                }
            }

            _workspace.ZoomFit();
            _workspace.Invalidate();

            // Solves the mates of the new current block and notifies DoF listeners.
            SolveGraphAndUpdate();
        }

        /// <summary>
        /// Closes the innermost open block, returns to its parent, rebuilds the tree from the block
        /// now open and reselects the current block reference along the remaining parent path.
        /// </summary>
        private void CloseAssemblyOnClick(object sender, System.EventArgs e)
        {
            Close(false);

            // The path is copied after closing, so it describes the parent chain of the block now
            // open.
            if (!SuspendPopulate)
            {
                var blockReferences = new System.Collections.Generic.Stack<BlockReference>(_workspace.Parents);
                PopulateTree(_workspace.OpenBlock.Entities);
                _currentLevelAssembly = _workspace.Parents.Count;
                SelectedItems.Add(new SelectedItem(_workspace.CurrentBlockReference));
                SynchScreenSelection(blockReferences);
            }

            if (devDept.Geometry.Utility.ProductEdition == licenseType.StandardEdition || devDept.Geometry.Utility.ProductEdition == licenseType.Ultimate)
            {
                if (Workspace is Simulation)
                {
                    StaticMeshNode.UpdateMinMaxLabels();
                }
            }

            _workspace.Invalidate();
        }

        /// <summary>
        /// Only nodes whose text names a block, that is component nodes and the root, can be
        /// renamed. LabelEdit is switched on just for this edit and off again in OnAfterLabelEdit.
        /// </summary>
        private void ActivateLabelEdit()
        {
            if (SelectedNode != null && _workspace.Blocks.Contains(SelectedNode.Text))
            {
                LabelEdit = true;
                SelectedNode.BeginEdit();
            }
        }

        private void CopySelection()
        {
            _workspace.Entities.CopySelection();
        }

        /// <summary>
        /// Cut and paste change the entity list, so the tree is rebuilt afterwards; copy leaves the
        /// list unchanged.
        /// </summary>
        private void CutSelection()
        {
            _workspace.Entities.CutSelection();
            _workspace.Invalidate();
            RefreshTree();
        }

        private void PasteSelection()
        {
            _workspace.Entities.Paste();
            _workspace.Invalidate();
            RefreshTree();
        }

        private void RenameAssemblyOnClick(object sender, System.EventArgs e)
        {
            ActivateLabelEdit();
        }

        private void CopyEntityOnClick(object sender, System.EventArgs e)
        {
            CopySelection();
        }

        private void CutEntityOnClick(object sender, System.EventArgs e)
        {
            CutSelection();
        }

        private void PasteEntityOnClick(object sender, System.EventArgs e)
        {
            PasteSelection();
        }

        /// <summary>
        /// A cancelled edit has a null label, which the null-conditional Trim keeps as null; the
        /// empty check then rejects it along with blank text.
        /// </summary>
        protected override void OnAfterLabelEdit(System.Windows.Forms.NodeLabelEditEventArgs e)
        {
            string label = e.Label?.Trim();

            if (string.IsNullOrEmpty(label))
            {
                e.CancelEdit = true;
                LabelEdit = false;
                return;
            }

            RenameBlock(label, e);

            LabelEdit = false;
        }

        /// <summary>
        /// Renames the block named by the selected node. An unchanged name cancels the edit, and a
        /// name already in Blocks cancels it with a warning; otherwise the block object is renamed
        /// in place and the tree rebuilt.
        /// </summary>
        private void RenameBlock(string newBlockName, System.Windows.Forms.NodeLabelEditEventArgs e)
        {
            string oldBlockName = SelectedNode.Text;

            if (newBlockName == oldBlockName)
            {
                e.CancelEdit = true;
                return;
            }

            if (_workspace.Blocks.Contains(newBlockName))
            {
                e.CancelEdit = true;

                System.Windows.Forms.MessageBox.Show("Block name already exists.", "Duplicate Block Name",
                                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }

            // The block is found under its old name, which is still the node's text at this point.
            _workspace.Blocks[SelectedNode.Text].Name = newBlockName;
            _workspace.Invalidate();
            RefreshTree();
        }

        /// <summary>
        /// Makes the first selected block reference the one edited in place. The first
        /// SelectedItem's path, extended with that reference, becomes the workspace's current stack
        /// when the path's bottom entry lies in the current entity list. The tree is not rebuilt;
        /// SynchScreenSelection walks it again with the new edited level.
        /// </summary>
        private void EditAssemblyOnClick(object sender, System.EventArgs e)
        {
            var selected = GetSelectedEntities();
            // Nothing happens without a workspace, without a selection, or when the selection
            // already is the edited reference.
            if (_workspace == null || selected.Count <= 0 || selected[0] == _workspace.CurrentBlockReference) return;

            CloseEditMateDialog();
            // The SelectedItem's own stack is reused, so the push below also changes
            // SelectedItems[0].Parents.
            var blockReferences = SelectedItems[0].Parents ?? new System.Collections.Generic.Stack<BlockReference>(); // New Stack of referenced blocks

            var currentBlockReference = (BlockReference)selected[0];

            if (currentBlockReference != null)
            {
                blockReferences.Push(currentBlockReference); //Insert selected BlockReference
            }
            // Last() on a stack returns its bottom entry, the first reference pushed, so the check
            // requires the path to start in the current entity list.
            if (blockReferences.Count > 0 && _workspace.Entities.Contains(blockReferences.Last()))
            {
                _workspace.SetCurrentStack(blockReferences, true);
            }
            
            if (!SuspendPopulate)
            {
                // The edited level becomes the first selected node's level, which freezes that
                // node's siblings and ancestors during the resync.
                _currentLevelAssembly = SelectedNodes[0].Level;
                SynchScreenSelection(new System.Collections.Generic.Stack<BlockReference>(_workspace.Parents));
                FireTreePopulated();
            }

            ClearTreeSelection();

            if (devDept.Geometry.Utility.ProductEdition == licenseType.StandardEdition || devDept.Geometry.Utility.ProductEdition == licenseType.Ultimate)
            {
                if (Workspace is Simulation)
                {
                    StaticMeshNode.UpdateMinMaxLabels();
                }
            }

            _workspace.Invalidate();
            SolveGraphAndUpdate();
        }

        /// <summary>
        /// Always solves the current block and raises UpdatedDoF, whether or not solving succeeded.
        /// </summary>
        private void SolveGraphAndUpdate()
        {
            Workspace.CurrentBlock.Solve();
            FireUpdatedDoF();
        }

        /// <summary>
        /// Moves editing one level up and reselects the reference that was being edited. At the
        /// open root with a single parent this acts as Exit. The edited level decreases but never
        /// below 1, and the tree is rebuilt only when no block reference remains current.
        /// </summary>
        private void EditParentOnClick(object sender, System.EventArgs e)
        {
            // Captured before SetParentAsCurrent changes CurrentBlockReference.
            var si = new SelectedItem(null, _workspace.CurrentBlockReference);

            if (_workspace.Parents != null && _workspace.Parents.Count == 1 && _workspace.IsOpenRootLevel)
            {
                ExitAssemblyOnClick(sender, e);
                return;
            }

            // For example, an edited level of 3 becomes 2, while a level of 1 stays 1.
            if (_currentLevelAssembly > 1)
                _currentLevelAssembly--;

            _workspace.SetParentAsCurrent(true);

            SelectedItems.Clear();
            SelectedItems.Add(si);
            si.Select(true);

            if (_workspace.CurrentBlockReference == null)
            {
                PopulateTree(_workspace.Entities);
                SynchScreenSelection(new System.Collections.Generic.Stack<BlockReference>(_workspace.Parents));
                FireTreePopulated();
            }

            if (devDept.Geometry.Utility.ProductEdition == licenseType.StandardEdition || devDept.Geometry.Utility.ProductEdition == licenseType.Ultimate)
            {
                if (Workspace is Simulation)
                {
                    StaticMeshNode.UpdateMinMaxLabels();
                }
            }

            SolveGraphAndUpdate();
            _workspace.Invalidate();
        }

        /// <summary>
        /// Leaves every opened and edited block, rebuilds the whole tree from the top-level
        /// entities and notifies tree and DoF listeners.
        /// </summary>
        private void ExitAssemblyOnClick(object sender, System.EventArgs e)
        {
            Close(true);
            CloseEditMateDialog();
            PopulateTree(_workspace.Entities);

            if (devDept.Geometry.Utility.ProductEdition == licenseType.StandardEdition || devDept.Geometry.Utility.ProductEdition == licenseType.Ultimate)
            {
                if (Workspace is Simulation)
                {
                    StaticMeshNode.UpdateMinMaxLabels();
                }
            }

            FireTreePopulated();
            FireUpdatedDoF();
            _workspace.Invalidate();
        }

        /// <summary>
        /// Clears both selection lists and the workspace selection. It then either closes one open
        /// block (exit false) or resets all open blocks (exit true), which also resets the edited
        /// level unless population is suspended. The open block's entities and the bounding box are
        /// regenerated afterwards.
        /// </summary>
        public void Close(bool exit)
        {
            SelectedItems.Clear();
            SelectedNodes.Clear();

            _workspace.Entities.ClearSelection();

            if (!exit)
            {
                _workspace.CloseOpenBlock(false);
            }
            else
            {
                _workspace.ResetOpenBlocks(false);

                if (!SuspendPopulate)
                    _currentLevelAssembly = 0;
            }

            _workspace.OpenBlock.Entities.Regen();
            _workspace.UpdateBoundingBox();
        }
        
        /// <summary>
        /// Does nothing in lazy-loading mode, where the nodes carry the loaded state. Otherwise it
        /// removes every node and resets the edited level, TreeModify, the pending structure cut
        /// shared by all instances, and the loaded-name set.
        /// </summary>
        public void ClearTree(bool keepSelection = false)
        {
            if (IsLazyLoading)
                return;

            if (!keepSelection)
                ClearTreeSelection();

            Nodes.Clear();
            _currentLevelAssembly = 0;

            TreeModify = false;

            _editStructureNodes.Clear();
            _editStructureTransformation = null;

            _checkedItems.Clear();
        }

        public void ClearTreeSelection()
        {
            SelectedItems.Clear();
            ClearSelectedNodes();
        }

        /// <summary>
        /// Toggles each selected node's visibility for its own parent path, so only that instance
        /// changes. Hide and Show both use this handler, and the menu offers whichever matches the
        /// node's state. Every selected node must hold an EntityTag.
        /// </summary>
        private void ChangeVisibilityOnClick(object sender, System.EventArgs eventArgs)
        {
            if (SelectedNodes.Count > 0)
            {
                foreach (System.Windows.Forms.TreeNode tn in SelectedNodes)
                {
                    EntityTag t = (EntityTag)tn.Tag;

                    bool visible = t.Entity.GetVisibility(t.Parents);
                    t.Entity.SetVisibility(!visible, t.Parents);
                }

                ClearTreeSelection();

                _workspace.UpdateBoundingBox();
                _workspace.UpdateVisibleSelection();
                _workspace.Invalidate();
                Invalidate();
            }
        }

        /// <summary>
        /// Removes the instance-specific visibility overrides for each selected node's path; the
        /// tree selection is kept.
        /// </summary>
        private void ClearVisibilityOnClick(object sender, System.EventArgs eventArgs)
        {
            if (SelectedNodes.Count > 0)
            {
                foreach (System.Windows.Forms.TreeNode tn in SelectedNodes)
                {
                    EntityTag t = (EntityTag)tn.Tag;
                    t.Entity.ClearVisibility(t.Parents);
                }

                _workspace.UpdateBoundingBox();
                _workspace.UpdateVisibleSelection();
                _workspace.Invalidate();
                Invalidate();
            }
        }

        /// <summary>
        /// True while an isolation is active. It disables most node commands, enables Unisolate
        /// All, and is reset when a lazy load finishes.
        /// </summary>
        internal bool isIsolateActive;

        /// <summary>
        /// Isolates SelectedItems, the workspace-side list, rather than the nodes; the node count
        /// only decides whether the command acts.
        /// </summary>
        private void IsolateOnClick(object sender, System.EventArgs eventArgs)
        {
            if (SelectedNodes.Count > 0)
            {
                _workspace.IsolateSelected(SelectedItems);

                isIsolateActive = true;

                _workspace.Invalidate();
                Invalidate();
            }
        }

        private void UnisolateAllOnClick(object sender, System.EventArgs eventArgs)
        {
            // Clears the isolation flag, so the node commands return at the next menu opening.
            _workspace.IsolateInstances(null);
            isIsolateActive = false;
            _workspace.Invalidate();
            Invalidate();
        }

        /// <summary>
        /// Toggles each selected instance's selectability for its path and deselects the entity,
        /// then clears the tree selection.
        /// </summary>
        private void ChangeSelectabilityOnClick(object sender, System.EventArgs eventArgs)
        {
            if (SelectedNodes.Count > 0)
            {
                foreach (System.Windows.Forms.TreeNode tn in SelectedNodes)
                {
                    EntityTag t = (EntityTag)tn.Tag;

                    bool selectable = t.Entity.GetSelectability(t.Parents);
                    t.Entity.SetSelectability(!selectable, t.Parents);
                    t.Entity.SetSelection(false);
                }

                ClearTreeSelection();

                _workspace.UpdateVisibleSelection();
                _workspace.Invalidate();
                Invalidate();
            }
        }

        private void ClearSelectabilityOnClick(object sender, System.EventArgs eventArgs)
        {
            if (SelectedNodes.Count > 0)
            {
                foreach (System.Windows.Forms.TreeNode tn in SelectedNodes)
                {
                    EntityTag t = (EntityTag)tn.Tag;
                    t.Entity.ClearSelectability(t.Parents);
                }

                _workspace.UpdateVisibleSelection();
                _workspace.Invalidate();
                Invalidate();
            }
        }

        /// <summary>
        /// Solves the current block's mates on a Design and redraws. It returns true only when
        /// solving reports NoFailure, and the workspace must be a Design for the cast.
        /// </summary>
        internal bool UpdateMates()
        {
            solveFailureType ok = ((Design)Workspace).CurrentBlock.Solve();

            if (ok == solveFailureType.NoFailure)
            {
                _workspace.Invalidate();
                return true;
            }

            return false;
        }

        /// <summary>
        /// Closes and disposes the first open EditMate form, so at most one mate editor is open
        /// when a caller then shows a new one.
        /// </summary>
        public void CloseEditMateDialog()
        {
            EditMate open = System.Windows.Forms.Application.OpenForms.OfType<EditMate>().FirstOrDefault();

            if (open != null)
            {
                open.Close();
                open.Dispose();
            }
        }
        
        /// <summary>
        /// Gives the first selected block reference its own copies of its blocks, then rebuilds the
        /// affected tree level and reselects along the parent path saved before the change.
        /// </summary>
        private void MakeIndependentOnClick(object sender, System.EventArgs e)
        {
            if (_workspace != null && SelectedItems.Count > 0 && SelectedItems[0] != null)
            {
                var br = SelectedItems[0].Item as BlockReference;

                if (br != null)
                {
                    var blockReferences = new System.Collections.Generic.Stack<BlockReference>(_workspace.Parents);
                    MakeIndependent(br);

                    if (_workspace.CurrentBlockReference != null)
                    {
                        // Inside an edited reference only that reference's node is refilled; at
                        // the top level the whole tree is rebuilt.
                        System.Windows.Forms.TreeNode parentNode = FindNodeParent(SelectedNodes[0]);
                        PopulateTree(_workspace.Entities, parentNode);
                    }
                    else
                    {
                        PopulateTree(_workspace.Entities);
                    }

                    SynchScreenSelection(blockReferences);
                    _workspace.Invalidate();
                }
            }
        }

        /// <summary>
        /// Groups the entities of the selected nodes into a new block placed where they were. Under
        /// a component, the new block's name is derived from the parent block's name, and the new
        /// reference is selected afterwards with the parent's path. At the top level the name is
        /// derived from "NewBlock". Every selected node must be an entity node sharing the first
        /// one's parent.
        /// </summary>
        private void FormNewOnClick(object sender, System.EventArgs e)
        {
            if (_workspace != null && SelectedNodes != null)
            {
                System.Collections.Generic.List<Eyeshot.Entities.Entity> selectedEntities = new System.Collections.Generic.List<Eyeshot.Entities.Entity>();

                foreach (System.Windows.Forms.TreeNode treeNode in SelectedNodes)
                {
                    var ent = ((EntityTag)treeNode.Tag).Entity;

                    if (ent != null)
                    {
                        selectedEntities.Add(ent);
                    }
                }

                if (selectedEntities.Count > 0)
                {
                    // Form New
                    string newBlockName = devDept.Geometry.Utility.GetUnusedBlockName("NewBlock", _workspace.Blocks, true);
                    System.Windows.Forms.TreeNode parent = SelectedNodes[0].Parent;

                    string parentBlockName = null;

                    // The root has a null Tag, so tag stays null for a selection at the top level.
                    EntityTag tag = (EntityTag)parent.Tag;

                    if (tag != null)
                    {
                        var br = SelectedNode.Parent.Tag as EntityTag;
                        parentBlockName = (br.Entity as BlockReference).BlockName;
                        newBlockName = devDept.Geometry.Utility.GetUnusedBlockName(parentBlockName, _workspace.Blocks, true);
                    }

                    FormNew(selectedEntities, newBlockName);
                    ClearTreeSelection();

                    if (tag != null)
                    {
                        BlockReference nBr = null;

                        // The new reference is looked up by name inside the parent block, ignoring
                        // case; nBr stays null if FormNew did not place it there.
                        foreach (var entity in _workspace.Blocks[parentBlockName].Entities)
                        {
                            if (entity is BlockReference br)
                            {
                                if (br.BlockName.Equals(newBlockName, StringComparison.OrdinalIgnoreCase))
                                {
                                    nBr = br;
                                    break;
                                }
                            }
                        }

                        // Reversing before building the list keeps top-to-bottom order. The path
                        // [B on top, A] becomes the list [A, B], the parent P is appended, and the
                        // Stack built from [A, B, P] has P on top.
                        System.Collections.Generic.List<BlockReference> prnts = tag.Parents == null ? new System.Collections.Generic.List<BlockReference>() : new System.Collections.Generic.List<BlockReference>(tag.Parents.Reverse());
                        prnts.Add((BlockReference)tag.Entity);
                        var newSi = new SelectedItem(new System.Collections.Generic.Stack<BlockReference>(prnts), nBr);
                        newSi.Select(true);
                        SelectedItems.Add(newSi);
                    }

                    if (_workspace.CurrentBlockReference != null)
                    {
                        System.Windows.Forms.TreeNode parentNode = FindNodeParent(parent);
                        PopulateTree(_workspace.Entities, parentNode);
                    }
                    else
                    {
                        PopulateTree(_workspace.Entities);
                    }

                    // An empty path makes SynchScreenSelection rely on the path stored in the
                    // SelectedItem itself.
                    SynchScreenSelection(new System.Collections.Generic.Stack<BlockReference>());
                    _workspace.Invalidate();
                }
            }
        }

        /// <summary>
        /// Replaces the selected block reference with its exploded entities in the block that holds
        /// it. The parent block name comes from the parent node's text, or from the parent
        /// reference's block name when the parent is a component. The whole tree is then rebuilt
        /// and all selection cleared.
        /// </summary>
        private void DissolveOnClick(object sender, System.EventArgs e)
        {
            if (_workspace != null && SelectedNode != null && SelectedItems.Count > 0 && SelectedItems[0] != null && SelectedItems[0].Item != null && SelectedItems[0].Item is BlockReference)
            {
                var br = SelectedItems[0].Item as BlockReference;

                var selectedTreeNode = SelectedNode;

                // A top-level node's parent is the root, whose null Tag leaves the root's text,
                // the open block's name, as the parent name.
                EntityTag tag = (EntityTag)selectedTreeNode.Parent.Tag;

                string parentBlockName = selectedTreeNode.Parent.Text;

                if (tag != null && tag.Entity is BlockReference)
                {
                    parentBlockName = ((BlockReference)tag.Entity).BlockName;
                }

                Dissolve(br, parentBlockName);

                // The whole tree is rebuilt from the current entity list, wherever the reference
                // was.
                PopulateTree(_workspace.Entities);
                _workspace.Entities.ClearSelection();
                SelectedNodes.Clear();
                SelectedItems.Clear();
                _workspace.OpenBlock.Entities.Regen();
                _workspace.Invalidate();
            }
        }

        /// <summary>
        /// Nodes cut for a structure move, waiting for PasteOnClick. The field is static, so one
        /// pending cut is shared by every AssemblyTreeView instance.
        /// </summary>
        private static System.Collections.Generic.List<System.Windows.Forms.TreeNode> _editStructureNodes = new System.Collections.Generic.List<System.Windows.Forms.TreeNode>();

        /// <summary>
        /// Transform captured at cut time from the first selected item's parent path; PasteOnClick
        /// combines it with the inverted target transform.
        /// </summary>
        private static devDept.Geometry.Transformation _editStructureTransformation = devDept.Geometry.Transformation.CreateIdentity();

        /// <summary>
        /// Adds the selected nodes to the pending cut without clearing earlier ones, records the
        /// source transform and enables structure paste. Nothing moves until PasteOnClick runs.
        /// </summary>
        private void EditStructureOnClick(object sender, System.EventArgs e)
        {
            if (_workspace != null && SelectedNodes != null)
            {
                foreach (System.Windows.Forms.TreeNode treeNode in SelectedNodes)
                {
                    _editStructureNodes.Add(treeNode);
                }

                if (_editStructureNodes.Count > 0)
                {
                    // Identity when the first item is not an Entity; otherwise the transform of
                    // its parent stack.
                    _editStructureTransformation = SelectedItems[0].Item is Eyeshot.Entities.Entity
                        ? _workspace.GetStackTransformation(SelectedItems[0].Parents)
                        : devDept.Geometry.Transformation.CreateIdentity();
                    paste.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Moves every pending cut entity into the block of the selected node, or into the current
        /// entity list when the root or the edited reference is selected. The combined transform
        /// joins the cut-time transform with the inverted target transform, which maps world
        /// coordinates into the target's block. The pending cut is always discarded at the end,
        /// even when no target applied.
        /// </summary>
        private void PasteOnClick(object sender, System.EventArgs e)
        {
            if (_editStructureNodes.Count > 0 && _workspace != null && SelectedNode != null)
            {
                System.Collections.Generic.IEnumerable<Eyeshot.Entities.Entity> targetCollection = null;

                devDept.Geometry.Transformation _targetTransformation = devDept.Geometry.Transformation.CreateIdentity();

                EntityTag tag = SelectedNode.Tag as EntityTag;

                // The target is the current entity list when the root, which has no EntityTag, or
                // the edited reference is selected.
                if (tag == null || _workspace.CurrentBlockReference == tag.Entity)
                {
                    targetCollection = _workspace.Entities;
                }
                else
                {
                    // A selected part node gives no target collection, so nothing is moved.
                    if (tag.Entity is BlockReference)
                    {
                        targetCollection = _workspace.Blocks[((BlockReference)tag.Entity).BlockName].Entities;
                    }

                    // Target transform: the first selected item's parent stack transform times the
                    // reference's full transform, inverted afterwards to go from world coordinates
                    // into the reference's block. SelectedItems must hold at least one item.
                    _targetTransformation = tag.Entity is BlockReference
                    ? _workspace.GetStackTransformation(SelectedItems[0].Parents) * ((BlockReference)tag.Entity).GetFullTransformation(_workspace.Blocks)
                    : devDept.Geometry.Transformation.CreateIdentity();

                    _targetTransformation.Invert(); //world -> children
                }

                if (targetCollection != null)
                {
                    _editStructureTransformation = _targetTransformation * _editStructureTransformation;

                    foreach (System.Windows.Forms.TreeNode treeNode in _editStructureNodes)
                    {
                        var ent = ((EntityTag)treeNode.Tag).Entity;

                        // Pending nodes without a parent, such as the root, are skipped.
                        if (treeNode.Parent != null)
                        {
                            var parentTag = ((EntityTag)treeNode.Parent.Tag);

                            System.Collections.Generic.IEnumerable<Eyeshot.Entities.Entity> sourceCollection;

                            // Source EntityList
                            if (parentTag == null || _workspace.CurrentBlockReference == parentTag.Entity)
                            {
                                // The source is the current entity list for entities under the
                                // root or the edited reference, and otherwise the parent
                                // reference's block.
                                sourceCollection = _workspace.Entities;
                            }
                            else
                            {
                                sourceCollection = _workspace.Blocks[((BlockReference)parentTag.Entity).BlockName].Entities;
                            }

                            EditStructure(ent, sourceCollection, _editStructureTransformation, targetCollection);
                            
                            // Clear visibility and selectability states recursively
                            ClearInstanceRecoursively(ent, _workspace.Blocks);
                        }
                    }

                    if (_workspace.CurrentBlockReference != null)
                    {
                        System.Windows.Forms.TreeNode parentNode = FindNodeParent(SelectedNodes[0]);
                        PopulateTree(_workspace.Entities, parentNode);
                    }
                    else
                    {
                        PopulateTree(_workspace.Entities);
                    }

                    SynchScreenSelection(new System.Collections.Generic.Stack<BlockReference>(_workspace.Parents));
                    _workspace.OpenBlock.Entities.Regen();
                    _workspace.Invalidate();
                }
            }

            _editStructureNodes.Clear();
            _editStructureTransformation = devDept.Geometry.Transformation.CreateIdentity();
            paste.Enabled = false;
        }

        /// <summary>
        /// Make a BlockReference independent by cloning the block it references (recursively in case of sub-assemblies).
        /// </summary>
        public void MakeIndependent(Eyeshot.Entities.BlockReference br, System.Collections.Generic.Dictionary<string, Eyeshot.Block> blocksMap = null)
        {
            // blocksMap maps each original block name to its clone. The top-level call creates it,
            // and recursive calls share it, so every block in the subtree is cloned at most once.
            bool topLevel = false;
            if (blocksMap == null)
            {
                topLevel = true;
                blocksMap = new System.Collections.Generic.Dictionary<string, Eyeshot.Block>();
            }

            // Name pool of the workspace blocks plus the clones made so far, so a new name avoids
            // both, even though clones join the workspace only at the end.
            var keys = new BlockKeyedCollection(_workspace.Blocks);
            foreach (System.Collections.Generic.KeyValuePair<string, Eyeshot.Block> keyValuePair in blocksMap)
            {
                keys.TryAdd(keyValuePair.Value);
            }

            // The first time a block is seen, it is cloned under an unused name and the reference
            // is retargeted; repeated references reuse that clone. For example, a reference to
            // block W whose contents reference block N twice clones W, clones N at the first inner
            // reference, and points the second inner reference at the same clone of N.
            if (!blocksMap.ContainsKey(br.BlockName))
            {
                string newBlockName = devDept.Geometry.Utility.GetUnusedBlockName(br.BlockName, keys, true);

                // The clone is taken from the block as it is before this reference is retargeted.
                var newBlock = (Eyeshot.Block)_workspace.Blocks[br.BlockName].Clone();
                newBlock.Name = newBlockName;

                blocksMap.Add(br.BlockName, newBlock);

                br.BlockName = newBlockName;

                // Recursion for sub-assemblies
                foreach (var entity in newBlock.Entities)
                {
                    // The recursion walks the clone's entities, so the references retargeted are
                    // the ones inside the cloned block.
                    if (entity is BlockReference br2)
                    {
                        MakeIndependent(br2, blocksMap); 
                    }
                }
            }
            else
            {
                // Already cloned: the reference is simply pointed at the existing clone.
                br.BlockName = blocksMap[br.BlockName].Name;
            }

            // At the end cloning blocks in the blocks list
            if (topLevel)
            {
                // Clones enter the workspace's block collection only after the whole subtree has
                // been processed.
                foreach (System.Collections.Generic.KeyValuePair<string, Eyeshot.Block> keyValuePair in blocksMap)
                {
                    _workspace.Blocks.Add(keyValuePair.Value);
                }

                _workspace.OpenBlock.Entities.Regen();
            }

            // Reset visibility and selectability states
            br.ClearVisibilityForAllInstances();
            // Runs for every reference visited, at each depth of the recursion.
            br.ClearSelectabilityForAllInstances();
        }

        /// <summary>
        /// Moves one entity from sourceCollection to targetCollection, applying fullTransformation
        /// when it is not the identity. Nothing happens when sourceCollection.Equals reports the
        /// target. Only EntityList and List&lt;Entity&gt; are edited; for any other collection type
        /// the remove or add step does nothing.
        /// </summary>
        public static void EditStructure(
            Eyeshot.Entities.Entity ent, 
            System.Collections.Generic.IEnumerable<Eyeshot.Entities.Entity> sourceCollection, 
            devDept.Geometry.Transformation fullTransformation,
            System.Collections.Generic.IEnumerable<Eyeshot.Entities.Entity> targetCollection)
        {
            if (sourceCollection.Equals(targetCollection))
                return;

            if (sourceCollection is Eyeshot.EntityList)
            {
                ((Eyeshot.EntityList)sourceCollection).Remove(ent);
            }
            else if (sourceCollection is System.Collections.Generic.List<Eyeshot.Entities.Entity>)
            {
                ((System.Collections.Generic.List<Eyeshot.Entities.Entity>)sourceCollection).Remove(ent);
            }

            // A null or identity transform leaves the entity's coordinates unchanged.
            if (fullTransformation != null && !fullTransformation.IsIdentity())
            {
                ent.TransformBy(fullTransformation);
            }

            if (targetCollection is Eyeshot.EntityList)
            {
                ((Eyeshot.EntityList)targetCollection).Add(ent);
            }
            else if (targetCollection is System.Collections.Generic.List<Eyeshot.Entities.Entity>)
            {
                ((System.Collections.Generic.List<Eyeshot.Entities.Entity>)targetCollection).Add(ent);
            }
        }

		// Clear visibility and selectability state recursively
		private static void ClearInstanceRecoursively(Eyeshot.Entities.Entity ent, BlockKeyedCollection blocks)
        {
            // Resets per-instance visibility, selectability and selection on the entity and,
            // through its block, on everything nested below it. Every referenced block must exist
            // in blocks.
            ent.ClearVisibilityForAllInstances();
            ent.ClearSelectabilityForAllInstances();
            ent.ClearSelectionForAllInstances();

            if (ent is BlockReference br)
            {
                foreach (var entity in blocks[br.BlockName].Entities)
                {
                    ClearInstanceRecoursively(entity, blocks);
                }
            }
        }

        /// <summary>
        /// Creates block blockName holding entList, with its origin at the centre of the first
        /// entity's bounding box, and replaces the entities with one reference in any collection
        /// that holds all of them. For example, BoxMin (0,0,0) and BoxMax (10,4,2) give the centre
        /// (5,2,1); the entities move by (-5,-2,-1), and the new reference is inserted at (5,2,1).
        /// If no collection holds all of them, the block is removed again.
        /// </summary>
        public void FormNew(System.Collections.Generic.IList<Eyeshot.Entities.Entity> entList, string blockName)
        {
            // The block is added up front and removed again further down if no collection
            // qualified.
            var newBlock = new Eyeshot.Block(blockName);

            _workspace.Blocks.Add(newBlock);

            devDept.Geometry.Point3D center = devDept.Geometry.Point3D.Origin;
            if (entList.Count > 0)
                center = (entList[0].BoxMin + entList[0].BoxMax) / 2.0;

            bool found = FormNewInternal(entList, _workspace.Entities, newBlock, center);

            // The top-level list and every block's list are tried; the new block is among them and
            // is still empty.
            foreach (Eyeshot.Block block in _workspace.Blocks)
            {
                // The results are combined with OR, so every collection containing all the
                // entities receives its own new reference.
                found |= FormNewInternal(entList, block.Entities, newBlock, center);
            }

            if (found)
            {
                foreach (var entity in entList)
                {
                    entity.Translate(-center.X, -center.Y, -center.Z);
                }

                newBlock.Entities.AddRange(entList);
                _workspace.OpenBlock.Entities.Regen();
            }
            else
            {
                _workspace.Blocks.Remove(newBlock);
            }

            // Instance overrides are cleared in either case.
            foreach (var entity in entList)
            {
                ClearInstanceRecoursively(entity, _workspace.Blocks);
            }
        }

        /// <summary>
        /// Replaces the entities only when this collection holds every entity of entList, and then
        /// returns true. The new reference takes the index of the first match; for example, [A, B,
        /// C, D] with B and D selected becomes [A, ref, C]. Each match is counted, so duplicates in
        /// either list change the count.
        /// </summary>
        private static bool FormNewInternal(System.Collections.Generic.IList<Eyeshot.Entities.Entity> entList,
           System.Collections.Generic.IEnumerable<Eyeshot.Entities.Entity> entities, Eyeshot.Block bl, devDept.Geometry.Point3D center)
        {
            int count = 0;
            System.Collections.Generic.List<Eyeshot.Entities.Entity> foundEnts = new System.Collections.Generic.List<Eyeshot.Entities.Entity>();

            foreach (var ent in entities)
            {
                foreach (var selEnt in entList)
                {
                    if (ent == selEnt)
                    {
                        count++;
                        foundEnts.Add(ent);
                    }
                }
            }
            if (count == entList.Count)
            {
                string blName = bl.Name;

                // Rotation 0 at the centre point, matching the translation FormNew applies to the
                // entities.
                BlockReference br = new BlockReference(center.X, center.Y, center.Z, blName, 0);

                // creating a new blockReference in the same position as the selected ones
                if (entities is Eyeshot.EntityList)
                {
                    int position = ((Eyeshot.EntityList)entities).IndexOf(foundEnts[0]);
                    foreach (var ent in foundEnts)
                        ((Eyeshot.EntityList)entities).Remove(ent); //deleting from recently opened blockReference
                    ((Eyeshot.EntityList)entities).Insert(position, br);
                }
                else if (entities is System.Collections.Generic.List<Eyeshot.Entities.Entity>)
                {
                    int position = ((System.Collections.Generic.List<Eyeshot.Entities.Entity>)entities).IndexOf(foundEnts[0]);
                    foreach (var ent in foundEnts)
                        ((System.Collections.Generic.List<Eyeshot.Entities.Entity>)entities).Remove(ent);
                    ((System.Collections.Generic.List<Eyeshot.Entities.Entity>)entities).Insert(position, br);
                }

                return true;
            }
            return false;
        }

        /// <summary>
        /// Resets instance states, explodes the reference using the block collection, then swaps it
        /// for the resulting entities in its parent block. When the parent is the root block
        /// (compared ignoring case) or null, the swap happens in the current entity list instead.
        /// </summary>
        public void Dissolve(Eyeshot.Entities.BlockReference br, string blockParentName)
        {
            ClearInstanceRecoursively(br, _workspace.Blocks);
            var entities = br.Explode(_workspace.Blocks);

            if (blockParentName != null && !blockParentName.Equals(_workspace.RootBlock.Name, StringComparison.OrdinalIgnoreCase))
            {
                var bl = _workspace.Blocks[blockParentName];
                bl.Entities.Remove(br);
                bl.Entities.AddRange(entities);
            }
            else
            {
                _workspace.Entities.Remove(br);
                _workspace.Entities.AddRange(entities);
            }
        }

        /// <summary>
        /// True as soon as any selected item lies directly in the current entity list; these are
        /// the only entities the manipulator is given.
        /// </summary>
        private bool ValidEntitiesForTriad()
        {
            foreach (SelectedItem si in SelectedItems)
            {
                if (si.Item != null && _workspace.Entities.Contains(si.Item))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Starts or cancels a triad move on a Design. Starting needs at least one selected item in
        /// the current entity list; the manipulator gets those entities, IsMoving is set and
        /// ObjectManipulatorEnabled is raised. A click while moving cancels the move. SyncMenuItems
        /// then copies the new states to the WPF items.
        /// </summary>
        private void MoveWithTriadOnClick(object sender, System.EventArgs e)
        {
            // Can't be triggered when sketching...
            var d = _workspace as Design;

            if (d != null)
            {
                CloseEditMateDialog();

                if (IsMoving == false)
                {
                    var selEnts = new System.Collections.Generic.List<Eyeshot.Entities.Entity>(SelectedItems.Count);

                    if (SelectedItems.Count > 0)
                    {
                        foreach (SelectedItem si in SelectedItems)
                        {
                            // Only items lying directly in the current entity list are handed to
                            // the manipulator.
                            if (si != null && _workspace.Entities.Contains(si.Item))
                            {
                                selEnts.Add((Eyeshot.Entities.Entity)si.Item);
                            }
                        }
                    }

                    if (selEnts.Count > 0)
                    {
                        apply.Enabled = true;
                        cancel.Enabled = true;
                        moveWithTriad.Enabled = false;

                        IsMoving = true;

                        d.ObjectManipulator.Enable(null, true, selEnts);

                        FireObjectManipulatorEnabled();
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Select an entity on the current level first.");

                        moveWithTriad.Enabled = true;
                        apply.Enabled = false;
                        cancel.Enabled = false;
                    }
                }
                else
                {
                    d.ObjectManipulator.Cancel();

                    IsMoving = false;

                    apply.Enabled = false;
                    cancel.Enabled = false;
                    moveWithTriad.Enabled = true;
                }

                SyncMenuItems();

                _workspace.Invalidate();
            }
        }

        /// <summary>
        /// Commits the manipulator's transform, restores the menu states, regenerates the open
        /// block and raises ObjectManipulatorDisabled.
        /// </summary>
        private void ApplyOnClick(object sender, System.EventArgs e)
        {
            var d = _workspace as Design;

            if (d != null)
            {
                // This line prevents the assembly to move back to its original position
                d.ObjectManipulator.Apply();

                moveWithTriad.Enabled = true;
                apply.Enabled = false;
                cancel.Enabled = false;
                IsMoving = false;

                SyncMenuItems();

                d.OpenBlock.Entities.Regen();
                d.Invalidate();

                FireObjectManipulatorDisabled();
            }
        }

        /// <summary>
        /// Discards the manipulator's pending move, restores the menu states and raises
        /// ObjectManipulatorDisabled.
        /// </summary>
        private void CancelOnClick(object sender, System.EventArgs e)
        {
            var d = _workspace as Design;

            if (d != null)
            {
                d.ObjectManipulator.Cancel();


                moveWithTriad.Enabled = true;
                apply.Enabled = false;
                cancel.Enabled = false;
                IsMoving = false;

                SyncMenuItems();

                d.Invalidate();

                FireObjectManipulatorDisabled();
            }
        }

        #region Constraints On Click Events
        
        private void EditMateOnClick(object sender, System.EventArgs eventArgs)
        {
            EditNodeMate();
        }

        private void DeleteMateOnClick(object sender, System.EventArgs eventArgs)
        {
            DeleteSelectedFromSceneAndTree();
        }

        #endregion

        /// <summary>
        /// Toggles whether the selected block reference is fixed; the next menu opening shows the
        /// matching label.
        /// </summary>
        private void FixOnClick(object sender, System.EventArgs eventArgs)
        {
            if (SelectedNode != null)
            {
                // The selected node must be an entity node for this cast.
                var br = ((EntityTag)SelectedNode.Tag).Entity as BlockReference;
                if (br != null)
                {
                    br.IsFixed = !br.IsFixed;
                }
            }
        }
        #endregion

        /// <summary>
        /// Tree keyboard shortcuts. Ctrl+C, Ctrl+X and Ctrl+V act on the workspace selection,
        /// Delete removes the selected mates or entities, and F2 starts a rename. The base handler
        /// runs after them.
        /// </summary>
        protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.C)
            {
                CopySelection();
            }

            if (e.Control && e.KeyCode == Keys.X)
            {
                CutSelection();
            }

            if (e.Control && e.KeyCode == Keys.V)
            {
                PasteSelection();
            }

            if (e.KeyCode == Keys.Delete)
            {
                DeleteSelectedFromSceneAndTree();
            }

            if (e.KeyCode == Keys.F2)
            {
                ActivateLabelEdit();
            }

            base.OnKeyDown(e);
        }

        /// <summary>
        /// Opens a non-modal mate editor for the selected mate node when the workspace supports
        /// mates, first closing any editor already open.
        /// </summary>
        private void EditNodeMate()
        {
            IMateDesign d = Workspace as IMateDesign;
            if (d != null && SelectedNode != null)
            {
                MatesTag t = SelectedNode.Tag as MatesTag;
                if (t != null)
                {
                    CloseEditMateDialog();
                    new EditMate(t.Mate, this, true, d).Show();
                }
            }
        }

        /// <summary>
        /// Deletes what the selected nodes stand for, then removes the nodes. Mate nodes remove
        /// their mate from the block found through the grandparent node, or from the current block
        /// at the top level. Entity nodes inside a component remove the entity from that block,
        /// together with all mates of a removed reference, while at the top level the workspace's
        /// selected entities are deleted. SelectedItems[i] is expected to match SelectedNodes[i].
        /// </summary>
        private void DeleteSelectedFromSceneAndTree()
        {
            CloseEditMateDialog();

            if (SelectedNodes.Count > 0 && SelectedNodes[0].Tag is MatesListTag)
            {
                return;
            }

            // The backward loop keeps i a valid index into both lists.
            for (int i = SelectedNodes.Count - 1; i >= 0; i--)
            {
                System.Windows.Forms.TreeNode treeNode = SelectedNodes[i];

                if (treeNode != null)
                {
                    MatesTag tag = treeNode.Tag as MatesTag;

                    if (tag != null)
                    {
                        string blockName;

                        // A mate node sits under the Mates folder, so its grandparent is the node
                        // of the block that owns the mate.
                        if (treeNode.Parent.Parent.Tag != null)
                        {
                            blockName = (((EntityTag)treeNode.Parent.Parent.Tag).Entity as BlockReference).BlockName;
                        }
                        else
                        {
                            blockName = _workspace.CurrentBlock.Name;
                        }

                        // Each deleted mate notifies DoF listeners separately.
                        _workspace.Blocks[blockName].RemoveMate(tag.Mate);
                        FireUpdatedDoF();
                    }
                    else
                    {
                        if (SelectedItems.Count > 0 && SelectedItems[i] != null && SelectedItems[i].Item != null)
                        {
                            Eyeshot.Entities.Entity entityToDelete = SelectedItems[i].Item as Eyeshot.Entities.Entity;

                            // Components
                            if (treeNode.Parent != null && treeNode.Parent.Tag != null)
                            {
                                string blockName = (((EntityTag)treeNode.Parent.Tag).Entity as BlockReference).BlockName;

                                var blockReference = entityToDelete as BlockReference;
                                if (blockReference != null)
                                {
                                    _workspace.Blocks[blockName].RemoveAllMates(blockReference);
                                    FireUpdatedDoF();
                                }

                                _workspace.Blocks[blockName].Entities.Remove(entityToDelete);
                            }
                            else // Geometry
                            {
                                var blockReference = entityToDelete as BlockReference;
                                if (blockReference != null)
                                {
                                    // At the top level, the mates are removed from the block named
                                    // by RootBlockName.
                                    _workspace.Blocks[_workspace.Blocks.RootBlockName].RemoveAllMates(blockReference);
                                }

								// DeleteSelected removes every selected top-level entity at once,
								// not only this node's entity.
								_workspace.Entities.DeleteSelected();
                            }
                        }
                    }
                }
            }

            // Nodes are removed after the data, each through its tag, so matching nodes anywhere
            // in the tree go as well.
            DeleteSelectedNodes();
            SelectedNodes.Clear();
            SelectedItems.Clear();
            _workspace.Entities.ClearSelection();

            _workspace.UpdateBoundingBox();
            _workspace.Invalidate();
        }
        
        #endregion

        #region [  Workspace Events  ]

        /// <summary>
        /// Keeps SelectedItems in step with workspace selection changes, handles a pending fillet
        /// or chamfer edge pick, and mirrors the selection into the tree. It is ignored entirely
        /// while a triad move is active.
        /// </summary>
        private void WorkspaceSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (IsMoving)
                return;

            //update SelectedItems
            if (SelectedItems == null)
            {
                // A null list is replaced by the added items; there is nothing to remove from it.
                SelectedItems = new System.Collections.Generic.List<SelectedItem>();
                SelectedItems.AddRange(e.AddedItems);
            }
            else
            {
                foreach (SelectedItem si in e.RemovedItems)
                    SelectedItems.Remove(si);

                SelectedItems.AddRange(e.AddedItems);
            }

            // An edge pick while a fillet or chamfer is pending runs AddFilletChamfer, restores
            // the previous filter and action mode, and clears both flags.
            if (_fillet || _chamfer)
            {
                if (devDept.Geometry.Utility.ProductEdition != licenseType.StudentEdition && e.AddedItems.Count > 0 && e.AddedItems[0] is Eyeshot.SelectedEdge)
                {
                    Eyeshot.SelectedEdge sf = e.AddedItems[0] as Eyeshot.SelectedEdge;

                    AddFilletChamfer(sf.Item as devDept.Eyeshot.Entities.Brep, sf.Index);

                    ((Design)_workspace).SelectionFilterMode = _prevFilter;
                    ((Design)_workspace).ActionMode = _prevActionMode;

                    _workspace.Invalidate();

                    _fillet = _chamfer = false;
                }
            }

            // The tree sync is skipped while the tree itself is being modified, when the tree is
            // empty, and while a mate design is in a state other than dragging or selecting.
            if (!TreeModify && Nodes.Count > 0)
            {
                IMateDesign mateDesign = Workspace as IMateDesign;
                if (mateDesign != null && mateDesign.CurrentState != null && !(mateDesign.CurrentState is DraggingState) && !(mateDesign.CurrentState is SelectState))
                    return;

                SynchScreenSelection(new System.Collections.Generic.Stack<BlockReference>(_workspace.Parents));
            }

            // Repeats the fillet and chamfer handling; it only runs if the earlier block left the
            // flags set.
            if (devDept.Geometry.Utility.ProductEdition != licenseType.StudentEdition)
            {
                if (_fillet || _chamfer)
                {
                    if (e.AddedItems.Count > 0 && e.AddedItems[0] is Eyeshot.SelectedEdge)
                    {
                        Eyeshot.SelectedEdge sf = e.AddedItems[0] as Eyeshot.SelectedEdge;

                        AddFilletChamfer(sf.Item as devDept.Eyeshot.Entities.Brep, sf.Index);

                        ((Design)_workspace).SelectionFilterMode = _prevFilter;
                        ((Design)_workspace).ActionMode = _prevActionMode;

                        _workspace.Invalidate();

                        _fillet = _chamfer = false;
                    }
                }
            }
        }

        /// <summary>
        /// _ctrlPressed records whether Ctrl alone was held at the last key-down, for use in
        /// WorkspaceOnKeyUp. Delete or Ctrl+X removes the selected nodes from the tree and clears
        /// the tree selection; no entity is deleted here.
        /// </summary>
        private void WorkspaceOnKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            _ctrlPressed = Keyboard.Modifiers == System.Windows.Input.ModifierKeys.Control;

            if ((e.Key == Key.Delete) || (_ctrlPressed && e.Key == Key.X))
            {
                DeleteSelectedNodes();
                ClearTreeSelection();
                return;
            }


            if (e.Key == Key.F2)
            {
                ActivateLabelEdit();
            }
        }

        /// <summary>
        /// Rebuilds the tree after Ctrl+V in the workspace, using the Ctrl state stored at the last
        /// key-down.
        /// </summary>
        private void WorkspaceOnKeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (_ctrlPressed && e.Key == Key.V)
            {
                RefreshTree();
            }
        }

        /// <summary>
        /// Finishes a lazy load. It adds the loaded data to the Design, fills the node that
        /// requested it from the loaded block, marks that block and every other loaded block as
        /// loaded, refreshes the check marks and resets isolation.
        /// </summary>
        private void WorkspaceWorkCompleted(object sender, WorkCompletedEventArgs e)
        {
            if (e.WorkUnit is LazyLoading chunkReader)
            {
                chunkReader.AddTo((Design)_workspace);
                // Entities come from the block named by the reader and go under the node that
                // started the load, so _lazyNode must still be set.
                PopulateTree(((devDept.Eyeshot.Block)_workspace.Blocks[chunkReader.BlockName]).Entities, _lazyNode);

                AddToCheckedItems(chunkReader.BlockName);

                if (chunkReader.LoadedBlockNames != null)
                {
                    foreach (string blockName in chunkReader.LoadedBlockNames)
                    {
                        AddToCheckedItems(blockName);
                    }
                }

                SyncCheckedItems();
                isIsolateActive = false;
                _lazyNode = null;
            }
        }

        /// <summary>
        /// On cancellation the reader is detached while the requesting node is unchecked, so
        /// OnAfterCheck sees no lazy-loading mode and neither re-checks the node nor starts a new
        /// load. The same reader is then restored.
        /// </summary>
        private void WorkspaceWorkCancelled(object sender, WorkUnitEventArgs e)
        {
            var chunkReader = e.WorkUnit as LazyLoading;

            if (chunkReader != null)
            {
                _lazyLoadingReader = null;
                _lazyNode.Checked = false;
                _lazyNode = null;

                // restore
                _lazyLoadingReader = chunkReader;
            }
        }

        #endregion
    }
}
