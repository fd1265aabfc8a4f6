/*
 * Turns a 3D design surface (design1) into a 2D sketcher. A startup dialog picks the units and how
 * to begin: an empty sketch, an empty sketch with a DXF/DWG import into it, or opening a project.
 * After that, each toolbar click installs a new interaction state object on design1. While a
 * sketch is being edited, its solver, link and delete events drive the constraint list, the DOF
 * and status labels, the button enablement and undo/redo. The EnterEdit and ExitEdit events attach
 * and detach those handlers, and _activeSketch remembers which sketch they were attached to.
 * Layers exist twice: in design1.Layers and in the bound Layers collection, which is rebuilt from
 * design1.Layers after every bulk change. A one-second timer puts a fixed point back at the origin
 * of the edited sketch whenever none lies there.
 */
using System.Windows.Media;
using MySketcher;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Threading;
using devDept.CustomControls.Controls.Sketch;
using System.IO;
using SC_LicenseReader;
using System.Collections.ObjectModel;
using devDept;
using devDept.CustomControls;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using devDept.Geometry;
using devDept.Geometry.ConstraintSolver;
using devDept.Serialization;
using devDept.CustomControls.Controls.Sketch;
using Color = System.Drawing.Color;
using devDept.Eyeshot.Entities;
using MessageBox = System.Windows.MessageBox;
using Point = devDept.Eyeshot.Entities.Point;
using System.ComponentModel;
using Eyeshot = devDept.Eyeshot;


namespace MySketcher
{
    /// <summary>
    /// Interaction logic for SketcherControl.xaml
    /// </summary>
    public partial class SketcherControl : UserControl
    {
        /// <summary>
        /// View model for one row of the layers list. CollectCurrentDesignLayers copies it from a
        /// design layer. UpdateDesignLayersFromList_exceptName writes its visibility, weight and
        /// colour back by matching the name, which is never written back.
        /// </summary>
        public class LayerData
        {
            public bool IsVisible { get; set; }
            public float Thickness { get; set; }
            public Color DrawingColor { get; set; }
            public string Name { get; set; }

            public LayerData( bool isVisible, float thickness, Color color, string name )
            {
                IsVisible = isVisible;
                Thickness = thickness;
                DrawingColor = color;
                Name = name;
            }

            /// <summary>
            /// A new WPF brush is built on every read by copying the four System.Drawing channels
            /// one by one, alpha included. For example, a colour with ARGB (255, 0, 0, 255) yields
            /// an opaque blue SolidColorBrush.
            /// </summary>
            public System.Windows.Media.Brush MediaBrush => new System.Windows.Media.SolidColorBrush(
                System.Windows.Media.Color.FromArgb( DrawingColor.A, DrawingColor.R, DrawingColor.G, DrawingColor.B ) );
        }

        public delegate void EnterEditEventHandler( object source, EventArgs e );
        public delegate void ExitEditEventHandler( object source, EventArgs e );
        /// <summary>
        /// Matches the parameterless Undo and Redo methods of the edited sketch, so sketchUndoRedo
        /// can wrap either one with the same bookkeeping around it.
        /// </summary>
        private delegate void sketchUndoRedoMethod();

        /// <summary>
        /// Created and started at the end of SketcherControlLoaded and stopped by ExitButton_Click.
        /// Each tick runs SketchCheckTimer_Tick.
        /// </summary>
        private DispatcherTimer _sketchCheckTimer;
        /// <summary>
        /// These three import flags are filled in through ref/out parameters by the import and open
        /// dialogs. design1_WorkCompleted reads them after an asynchronous file read has finished.
        /// </summary>
        private bool _jittering = false;
        private bool _insertAsBlock = false;
        private BlockReference _brJittering = null;
        private System.Windows.Controls.ToolTip constraintToolTip;
        /// <summary>
        /// When true, entities from a finished file read are rotated 90 degrees about X before they
        /// are added. The import dialog may set it, and OpenProjectBtn_Click clears it before
        /// loading a project.
        /// </summary>
        private bool _yAxisUp;
        private bool _skipZoomFit;
        /// <summary>
        /// Created by AddUndoRedoButtonsIntoToolbar during load. UpdateUndoRedoButtonsStatus uses
        /// both buttons without a null check, so it can only run after that method has been called.
        /// </summary>
        private ToolBarButton sketchRedoButton;
        private ToolBarButton sketchUndoButton;

        /// <summary>
        /// Returns the first SketchEntity found in the design's top-level entities, or null when
        /// there is none. This is not necessarily the sketch being edited, which is
        /// design1.CurrentSketch.
        /// </summary>
        public Eyeshot.Entities.SketchEntity CurrentSketchEntity => design1.Entities.FirstOrDefault( x => x is SketchEntity ) as SketchEntity;

        /// <summary>
        /// Runs when any background work unit on design1 finishes. Only a ReadFileAsync result gets
        /// the layer, units and sketch post-processing. UpdateLabels runs for every unit, including
        /// writers started by the export and save commands.
        /// </summary>
        private void design1_WorkCompleted( object sender, WorkCompletedEventArgs e )
        {
            if( e.WorkUnit is ReadFileAsync )
            {
                _brJittering = null;
                Eyeshot.Translators.ReadFileAsync readFileAsync = (ReadFileAsync)e.WorkUnit;
                Eyeshot.RegenOptions regenOptions = new Eyeshot.RegenOptions();

                // Rotating +90 degrees about X maps the file's Y axis onto Z. For example, a point
                // at (0, 1, 0) ends up at (0, 0, 1).
                if( readFileAsync.Entities != null && _yAxisUp )
                {
                    readFileAsync.RotateEverythingAroundX( Utility.DegToRad( 90 ) );
                }

                design1.Rendered.PlanarReflections = false;
                readFileAsync.AddTo( design1, regenOptions );

                // With block insertion, only the stored block reference is passed to
                // RemoveJittering. Otherwise every entity is selected before the parameterless
                // call.
                if( _jittering && _insertAsBlock )
                    design1.RemoveJittering( _brJittering );
                else if( _jittering )
                {
                    design1.Entities.SelectAll();
                    design1.RemoveJittering();
                }

                // A loaded file may lack the standard layers or may give Default another colour or
                // weight. This restores them before the list is rebuilt from design1.Layers.
                AddDefaultLayersIfMissing();

                // The list is bound to a brand new collection, so old rows are dropped and the
                // selection goes back to the first layer.
                Layers = new ObservableCollection<LayerData>( CollectCurrentDesignLayers() );
                LayersList.ItemsSource = Layers;
                LayersList.SelectedIndex = 0;

                // The units label follows whatever units the file brought in. Passing false sets
                // the grid step and extent but adds no framing line, because the file already has
                // content to zoom to.
                unitsSelector.Content = design1.Units == linearUnitsType.Millimeters ? "Millimeters" : "Inches";
                DefineGridAndZoomForCurrentUnits( false );

                // Opens a sketch for editing right away when the file has exactly one sketch or a
                // selected one. With several sketches and none selected, it warns instead. The
                // handler ignores its sender and arguments, so nulls are acceptable.
                ReopenSketchBtn_Click( null, null );

                // The final ZoomFit runs after the sketch has been reopened, so the view frames
                // the loaded geometry.
                design1.SetFocus();
                design1.ZoomFit();
                design1.Invalidate();
            }

            UpdateLabels();
        }

        public event EnterEditEventHandler EnterEdit;
        /// <summary>
        /// Raises EnterEdit. The constructor subscribes SupportForEnterEdit, so a call made while a
        /// sketch is in edit also wires that sketch's solver events and refreshes the panels.
        /// </summary>
        private void InformOnSketchEdit()
        {
            EnterEdit?.Invoke( this, EventArgs.Empty );
        }

        public event ExitEditEventHandler ExitEdit;
        /// <summary>
        /// Raises ExitEdit. SupportForExitEdit is subscribed in the constructor and detaches the
        /// handlers from the sketch recorded in _activeSketch.
        /// </summary>
        private void InformOnSketchExit()
        {
            ExitEdit?.Invoke( this, EventArgs.Empty );
        }

        private string pointsLayerName = "Points";

        #region  Project

        /// <summary>
        /// One shared settings object is passed to every Edit and Exit call on a sketch, so
        /// entering and leaving editing always use the same camera settings.
        /// </summary>
        public readonly SketchEntity.CameraSettings SketchCameraSettings = new SketchEntity.CameraSettings( true, default( SketchEntity.zoomFitType ), true );

        #endregion Project

        /// <summary>
        /// Path of the project file last opened or saved. Empty means there is no file yet: saving
        /// then shows a dialog, and the window title reports no name.
        /// </summary>
        string currentlyUseProjectName = string.Empty;

        #region Constructors and Initialization and startup

        /// <summary>
        /// Only wires event handlers here. Layers, toolbar buttons, the startup dialog and the
        /// timer are set up later in SketcherControlLoaded, when design1 raises Loaded.
        /// </summary>
        public SketcherControl()
        {
            InitializeComponent();

            design1.MinimumFramerate = 0;
            design1.WorkCompleted += design1_WorkCompleted;

            design1.MouseDown += MouseClickHandler;
            design1.MouseMove += MouseMoveHandler;
            design1.KeyDown += KeyDownHandler;

            // The control subscribes to its own EnterEdit and ExitEdit events. Raising them
            // therefore notifies outside listeners and also attaches or detaches the internal
            // solver handlers.
            EnterEdit += SupportForEnterEdit;
            ExitEdit += SupportForExitEdit;
            design1.SelectionChanged += Design1_SelectionChanged;
            design1.Loaded += SketcherControlLoaded;
        }

        /// <summary>
        /// Startup order matters here. Licence-limited tools are disabled, the undo/redo buttons
        /// are created, and the view is set to top with rotation off. Next the standard layers are
        /// ensured and bound. The surface is then hidden while the startup dialog asks for units
        /// and a start mode. Finally the chosen mode runs and the origin timer starts.
        /// </summary>
        private void SketcherControlLoaded( object sender, RoutedEventArgs e )
        {
            // This protects the design surface from being loaded in visual studio
            if( DesignerProperties.GetIsInDesignMode( this ) )
                return;

            showGridCheckBox.IsChecked = design1.Grid.Visible;
            constraintToolTip = new System.Windows.Controls.ToolTip();

            // The Standard edition disables fillet, chamfer and spline here. Their click handlers
            // also check the edition and return early.
            if( Utility.ProductEdition == licenseType.Standard )
            {
                filletButton.IsEnabled = false;
                chamferButton.IsEnabled = false;
                splineButton.IsEnabled = false;
            }

            // This must come before anything that calls UpdateUndoRedoButtonsStatus, such as
            // CreteAndEditNewSketch below, because that method reads the two buttons created here.
            AddUndoRedoButtonsIntoToolbar();

            design1.SetView( viewType.Top, true );

            design1.WaitCursorMode = waitCursorType.Disable;
            design1.Rotate.Enabled = false;

            AddDefaultLayersIfMissing();
            // On a fresh design AddDefaultLayersIfMissing adds Default first, so Default becomes
            // the active layer. A design that already had layers keeps whichever layer is first.
            design1.ActiveLayerName = design1.Layers[0].Name;

            Layers = new ObservableCollection<LayerData>( CollectCurrentDesignLayers() );
            LayersList.ItemsSource = Layers;
            LayersList.SelectedIndex = ActiveLayerInd();

            // Hidden while the modal startup dialog is open, and shown again once the units have
            // been chosen.
            design1.Visibility = Visibility.Hidden;

            // Cancelling the dialog falls back to millimetres but leaves the units label as it
            // was. The start-mode radio buttons below are read whether or not the dialog was
            // confirmed.
            StatUpDlg statUpDlg = new StatUpDlg();
            if( statUpDlg.ShowDialog() == true )
            {
                if( statUpDlg.mm.IsChecked == true )
                {
                    design1.Units = linearUnitsType.Millimeters;
                    unitsSelector.Content = "Millimeters";
                }
                else
                {
                    design1.Units = linearUnitsType.Inches;
                    unitsSelector.Content = "Inches";
                }
            }
            else
            {
                design1.Units = linearUnitsType.Millimeters;
            }

            design1.Visibility = Visibility.Visible;

            // Three start modes. The second creates an empty sketch before importing, because the
            // import adds entities to design1.CurrentSketch. The third opens a project
            // asynchronously, and design1_WorkCompleted finishes that work.
            if( statUpDlg.startSketch.IsChecked == true )
            {
                DefineGridAndZoomForCurrentUnits();
                CreteAndEditNewSketch();
            }
            else if (statUpDlg.editDXF_DWG.IsChecked == true)
            {
                DefineGridAndZoomForCurrentUnits();
                CreteAndEditNewSketch();
                ImportSketchDXFDWGButton_Click( null, EventArgs.Empty );
            }
            else
            {
                OpenProjectBtn_Click( this, EventArgs.Empty );
            }

            UpdateUndoRedoButtonsStatus();
            SynchConstraintsListView();

            // A one-second interval re-checks the origin point of the edited sketch. The timer
            // runs for the life of the control until exit stops it.
            _sketchCheckTimer = new DispatcherTimer
            {
                Interval = TimeSpan.FromSeconds( 1.0 )
            };
            _sketchCheckTimer.Tick += SketchCheckTimer_Tick;
            _sketchCheckTimer.Start();

            design1.SetFocus();
            design1.Invalidate();
        }

        /// <summary>
        /// While a sketch is in edit, this adds a fixed point at (0,0) whenever CheckFixedOrigin
        /// finds no point there, for example after the user deleted it. Comparing with false skips
        /// the null result returned when there is no sketch.
        /// </summary>
        private void SketchCheckTimer_Tick( object sender, EventArgs e )
        {
            if( design1 != null && design1.CurrentSketch != null )
            {
                if( CheckFixedOrigin() == false )
                    AddFixedOrigin();
            }
        }

        #endregion Constructors and Initialization and startup

        #region Layers

        /// <summary>
        /// Guarantees the three standard layers. Default is either created or, if present, reset to
        /// weight 2 and black on every call. Points (weight 6, black) and Dimensions (weight 1,
        /// blue) are offered through TryAdd as fresh layers. Finally, new dimensions are directed
        /// to the Dimensions layer.
        /// </summary>
        void AddDefaultLayersIfMissing()
        {
            var def = design1.Layers.FirstOrDefault( l => l.Name == "Default" );

            if( def == null )
            {
                var defaultLayer = new Layer( "Default" );
                defaultLayer.LineWeight = 2.0f;
                defaultLayer.Color = System.Drawing.Color.Black;
                design1.Layers.TryAdd( defaultLayer );
            }
            else         // enforce the conditions to be met at all times                  
            {
                def.LineWeight = 2.0f;
                def.Color = System.Drawing.Color.Black;
            }

            var points = new Layer( "Points" );
            points.LineWeight = 6.0f;
            points.Color = System.Drawing.Color.Black;
            design1.Layers.TryAdd( points );

            var dims = new Layer( "Dimensions" );
            dims.LineWeight = 1.0f;
            dims.Color = System.Drawing.Color.Blue;
            design1.Layers.TryAdd( dims );

            design1.DimensionLayerName = "Dimensions";
        }

        /// <summary>
        /// Rows bound to LayersList. The collection is replaced as a whole rather than edited, so
        /// every place that rebuilds it also reassigns LayersList.ItemsSource, as each caller here
        /// does.
        /// </summary>
        public ObservableCollection<LayerData> Layers { get; set; }

        /// <summary>
        /// Takes a snapshot of design1.Layers in collection order and skips any name already seen
        /// (compared case-sensitively). Row indexes match design1.Layers indexes only while no
        /// layer name repeats.
        /// </summary>
        List<LayerData> CollectCurrentDesignLayers()
        {
            var lst = new List<LayerData>();
            foreach( var layer in design1.Layers )
            {
                if( !lst.Exists( lr => { return lr.Name == layer.Name; }) )
                    lst.Add( new LayerData( layer.Visible, layer.LineWeight, layer.Color, layer.Name ) );
            }

            return lst;
        }

        /// <summary>
        /// Indexes a fresh snapshot with ActiveLayerInd, which counts positions in design1.Layers.
        /// If the active name is not found, this falls back to the first row.
        /// </summary>
        LayerData CollectActiveDesignLayer()
        {
            return CollectCurrentDesignLayers()[ActiveLayerInd()];
        }

        /// <summary>
        /// Finds the active layer by name, ignoring case, and returns 0 when nothing matches. For
        /// example, an active name of "points" against [Default, Points, Dimensions] returns 1.
        /// </summary>
        int ActiveLayerInd()
        {
            for (int i = 0; i < design1.Layers.Count; i++)
            {
                if (design1.Layers[i].Name.ToLower() == design1.ActiveLayerName.ToLower())
                    return i;
            }
            return 0;
        }

        /// <summary>
        /// Each list row is matched against every design layer of the same name (case-sensitive),
        /// and its visibility, weight and colour are copied over. The viewport is invalidated once
        /// at the end.
        /// </summary>
        void UpdateDesignLayersFromList_exceptName()
        {
            foreach (var layer in Layers)
            {
                foreach (var layer1 in design1.Layers)
                {
                    if (layer.Name == layer1.Name)
                    {
                        layer1.Visible = layer.IsVisible;
                        layer1.LineWeight = layer.Thickness;
                        layer1.Color = layer.DrawingColor;
                    }
                }
            }
            design1.Invalidate();
        }

        /// <summary>
        /// Selecting a row makes that layer the active one, so it receives newly drawn entities.
        /// dynamic reads Name from the selected item without a cast. With nothing selected, the
        /// first design layer becomes active.
        /// </summary>
        private void LayersList_SelectionChanged( object sender, EventArgs e )
	    {
            if( LayersList.SelectedItems.Count > 0 )
            {
                dynamic selection = LayersList.SelectedItem;
                string layerName = selection.Name;
                design1.ActiveLayerName = layerName;
            }
            else    
            design1.ActiveLayerName = design1.Layers[0].Name;
        }

        /// <summary>
        /// Deletes the design layer named by the active layer and the selected list row. These two
        /// agree because selecting a row sets ActiveLayerName. Entities on the layer are neither
        /// moved nor deleted here.
        /// </summary>
        void RemoveLayer_Click( object sender, RoutedEventArgs e )
        {
            if( LayersList.SelectedIndex < 0 )
                return;

            // Row indexes 0 through 3 are refused. The message names the row found through
            // ActiveLayerInd.
            if( LayersList.SelectedIndex <= 3 ) // the default layers cannot be removed!                
            {
                MessageBox.Show( "Layer '" + Layers[ActiveLayerInd()].Name + "' cannot be removed" );
                return;
            }

            if( System.Windows.MessageBox.Show( "Layer will be deleted.Proceed?", "Confirmation", MessageBoxButton.YesNo ) == MessageBoxResult.Yes )
            {
                var layerName = Layers[ActiveLayerInd()].Name;
                // Only the first design layer with that name is removed. The break stops the loop
                // right after RemoveAt, so the shifted indexes are never visited.
                for( int i = 0; i < design1.Layers.Count; i++ )
                    if( layerName == design1.Layers[i].Name )
                    {
                        design1.Layers.RemoveAt( i );
                        break;
                    }

                Layers.RemoveAt( LayersList.SelectedIndex );
                design1.Invalidate();
            }
        }

        /// <summary>
        /// Removes every layer other than Default, Points and Dimensions that no top-level entity
        /// in design1.Entities refers to. ToList materialises the query first because the loop
        /// changes design1.Layers. The matching list row is removed too, if one exists.
        /// </summary>
        void RemoveEmptyLayers_Click( object sender, RoutedEventArgs e )
        {
            var emptyLayers = design1.Layers.Where( layer => layer.Name != "Default" && layer.Name != "Points" &&
                                                             layer.Name != "Dimensions" && !design1.Entities.Any( entity => entity.LayerName == layer.Name ) ).ToList();

            foreach( var layer in emptyLayers )
            {
                design1.Layers.Remove( layer );
                var layerData = Layers.FirstOrDefault( ld => ld.Name == layer.Name );
                if( layerData != null )
                    Layers.Remove( layerData );
            }

            design1.Invalidate();
        }

        /// <summary>
        /// Offers every layer except the active one, Points and Dimensions as the target. On
        /// confirmation, each top-level entity on the active layer moves to the chosen layer. For
        /// example, layers [Default, Points, Dimensions, A] with A active offer only Default.
        /// </summary>
        void MoveLayer_Click( object sender, RoutedEventArgs e )
        {
            List<LayerData> Lays = CollectCurrentDesignLayers();
            int actLayerInd = ActiveLayerInd();
            string actLayerName = Lays[actLayerInd].Name;

            Lays.RemoveAt( actLayerInd );
            Lays.RemoveAll( ( l ) => { return l.Name == "Points" || l.Name == "Dimensions"; } );
            List<string> layNames = Lays.Select( l => l.Name ).ToList();

            MoveToOtherLayer_ mol = new MoveToOtherLayer_( layNames );
            if( mol.ShowDialog() == true )
            {
                foreach( var entity in design1.Entities )
                    if( entity.LayerName == design1.ActiveLayerName )
                        entity.LayerName = mol.selectedLayerName;

                design1.UpdateAndInvalidate();
                design1.Invalidate();
            }
        }

        /// <summary>
        /// Replaces the current selection with all top-level entities on the active layer, then
        /// gives focus back to the viewport.
        /// </summary>
        void SelectLayerEntities_Click( object sender, RoutedEventArgs e )
        {
            design1.Entities.ClearSelection();
            design1.Invalidate();
            foreach (var entity in design1.Entities)
                if( entity.LayerName == design1.ActiveLayerName )
                    entity.Selected = true;

            design1.SetFocus();
            design1.Invalidate();
        }

        /// <summary>
        /// Checked and Unchecked run the same body. The whole list is pushed back to the design
        /// rather than only the row whose box changed.
        /// </summary>
        void CheckBox_Checked( object sender, RoutedEventArgs e )
        {
            UpdateDesignLayersFromList_exceptName();
        }

        void CheckBox_Unchecked( object sender, RoutedEventArgs e )
        {
            UpdateDesignLayersFromList_exceptName();
        }

        /// <summary>
        /// Stretches the last GridView column to fill the remaining width: the ListView width minus
        /// the other columns, the vertical scrollbar width and 10 more. For example, a width of 300
        /// with columns of 40 and 120 and a 17 scrollbar gives 113.
        /// </summary>
        void LayersList_SizeChanged( object sender, SizeChangedEventArgs e )
        {
            if( LayersList.View is not GridView grid ) 
                return;

            double usedWidth = 0;

            for( var i = 0; i < grid.Columns.Count - 1; i++ )
            {
                usedWidth += grid.Columns[i].ActualWidth;
            }

            // Subtract the used width and the vertical scrollbar width from the ListView's actual width
            // Plus any additional padding/margins from the parent containers or default margins
            double scrollbarWidth = SystemParameters.VerticalScrollBarWidth;
            var remainingWidth = LayersList.ActualWidth - usedWidth - scrollbarWidth - 10; // additional padding/margin

            // Ensure remainingWidth is not negative
            if( remainingWidth > 0 )
            {
                // Skipped when the result is not positive, which keeps the column's previous
                // width.
                grid.Columns[grid.Columns.Count - 1].Width = remainingWidth;
            }
        }
#endregion Layers

        #region Support functions

        /// <summary>
        /// Sets the grid step and extent for the current units: 1 and ±3500 in millimetres, 0.1 and
        /// ±137 in inches. 137 in is 3479.8 mm, so both systems cover about the same area. For an
        /// empty sketch, the view is also framed by zooming to a temporary diagonal line of ±87 mm
        /// or ±3 in.
        /// </summary>
        void DefineGridAndZoomForCurrentUnits( bool theSketchIsEmpty = true)
        {
            // A zero-length placeholder. It gets real endpoints, and is added to the design, only
            // when theSketchIsEmpty is true.
            Eyeshot.Entities.Line dum = new Eyeshot.Entities.Line( 0, 0, 0, 0 );

            if( design1.Units == linearUnitsType.Millimeters )
            {
                design1.Grid.Step = 1.0;
                design1.Grid.Min = new Point2D( -3500, -3500 );
                design1.Grid.Max = new Point2D( 3500, 3500 );
                if( theSketchIsEmpty )
                {
                    dum.StartPoint = new Point3D( -87, -87 );
                    dum.EndPoint = new Point3D( +87, +87 );
                }
            }
            else
            {
                design1.Grid.Step = 0.10;
                design1.Grid.Min = new Point2D( -137, -137 );
                design1.Grid.Max = new Point2D( 137, 137 );
                if( theSketchIsEmpty )
                {
                    dum.StartPoint = new Point3D( -3.0, -3.0 );
                    dum.EndPoint = new Point3D( +3.0, +3.0 );
                }
            }
            design1.Grid.MajorLineColor.Opacity /= 2;
            design1.Grid.LineColor.Opacity /= 3;
            design1.Grid.InvalidateVisual();

            if( theSketchIsEmpty )
            {
                // Regen computes the temporary line before ZoomFit frames it. The line is removed
                // straight after, leaving only the zoomed camera behind.
                design1.Entities.Add( dum );
                design1.Entities.Regen();
                design1.ZoomFit();
                design1.Invalidate();
                design1.Entities.Remove( dum );

                UpdateLabels();
            }
        }

        #endregion Support functions

        #region Features tree view support

        /// <summary>
        /// Shows the tree view's message in the help text block and makes the block visible if it
        /// was hidden.
        /// </summary>
        void FeaturesTreeView1OnNotifiedMessage( object sender, FeatureTreeViewMessageEventArgs e )
            {
                helpTextBlock.Visibility = Visibility.Visible;
                helpTextBlock.Text = e.Message;
            }

        void HistoryReloaded( object sender, HistoryReloadedEventArgs e )
        {
        }

        void NewBlockReferenceForSketchCreated( object sender, NewBlockReferenceForSketchCreatedEventArgs e )
        {
        }
        void AssemblyTreeView1_TreePopulated( object source, EventArgs e )
            {
            }

        #endregion Features tree view support

        #region Event handling for Enter/Exit Edit, & UndoRedo

        /// <summary>
        /// Attaches the solve, link and delete handlers to the sketch now in edit and records it in
        /// _activeSketch. ExitEdit is raised after Exit has been called on the sketch, so the
        /// stored reference, not design1.CurrentSketch, is used later to detach them.
        /// </summary>
        private void SupportForEnterEdit( object source, EventArgs e )
        {
            if( design1.CurrentSketch == null ) 
                return;

            _activeSketch = design1.CurrentSketch;
            _activeSketch.ShowFilledRegion = showFilledRegionCheckBox.IsChecked.GetValueOrDefault();

            design1.CurrentSketch.SystemSolved += OnSystemSolved;
            design1.CurrentSketch.SketchCurveLinked += OnSketchCurveLinked;
            design1.CurrentSketch.SketchCurveDeleted += OnSketchCurveDeleted;

            // Clears any temporary viewport entities left over before the panels are refreshed for
            // the newly edited sketch.
            design1.TempEntities.Clear();

            UpdateButtonsStates();
            UpdateUndoRedoButtonsStatus();
            SynchConstraintsListView();
            UpdateLabels();
            UpdateConstraintsVisibility();
        }

        /// <summary>
        /// Does nothing when no sketch was recorded. Otherwise it detaches the same three handlers,
        /// clears the reference and refreshes button states.
        /// </summary>
        private void SupportForExitEdit( object source, EventArgs e )
        {
            if( _activeSketch == null ) 
                return;
            _activeSketch.SystemSolved -= OnSystemSolved;
            _activeSketch.SketchCurveLinked -= OnSketchCurveLinked;
            _activeSketch.SketchCurveDeleted -= OnSketchCurveDeleted;
            _activeSketch = null;

            UpdateButtonsStates();
        }

        /// <summary>
        /// Ignored during sketch editing. Outside it, a change in selection refreshes button
        /// enablement and resets the action mode to None.
        /// </summary>
        private void Design1_SelectionChanged( object sender, devDept.Eyeshot.Control.SelectionChangedEventArgs e )
        {
            if (design1.CurrentSketch != null)
                return;

            UpdateButtonsStates();
            design1.ActionMode = actionType.None;
        }

        #region UndoRedo

        /// <summary>
        /// Creates the undo and redo buttons disabled and adds them to the viewport toolbar.
        /// UpdateUndoRedoButtonsStatus enables them later. Ctrl+Z and Ctrl+Y on design1 are hooked
        /// here as well. SketcherControlLoaded calls this once.
        /// </summary>
        void AddUndoRedoButtonsIntoToolbar()
        {
            sketchUndoButton = new UndoToolBarButton {Enabled = false};
            sketchRedoButton = new RedoToolBarButton {Enabled = false};

            design1.ToolBar.Buttons.Add( sketchUndoButton );
            design1.ToolBar.Buttons.Add( sketchRedoButton );

            sketchUndoButton.Click += SketchUndoButtonOnClick;
            sketchRedoButton.Click += SketchRedoButtonOnClick;


            design1.KeyDown += Design1_OnKeyDown;

        }

        /// <summary>
        /// Ctrl+Z undoes and Ctrl+Y redoes through sketchUndoRedo, which also restores per-curve
        /// data and the constraint list. The call uses design1.CurrentSketch, so it expects a
        /// sketch to be in edit.
        /// </summary>
        private void Design1_OnKeyDown( object sender, KeyEventArgs e )
        {
            if( ( Keyboard.Modifiers & ModifierKeys.Control ) == ModifierKeys.Control )
            {
                if( e.Key == Key.Z )
                    sketchUndoRedo( design1.CurrentSketch.Undo );
                else if( e.Key == Key.Y )
                    sketchUndoRedo( design1.CurrentSketch.Redo );
            }
        }






        /// <summary>
        /// Runs after imported curves have been added to the sketch. It registers each non-standard
        /// layer name they carry as a design layer, then rebuilds the layer list. Points are
        /// handled differently: their layer is registered, but the point itself moves to Points. So
        /// a point on "Holes" ends up on Points, while "Holes" is still added as a layer.
        /// </summary>
        void ExtractLayersFromCurrentSketchCurveList()
        {
            foreach( var curve in design1.CurrentSketch.CurveList)
            {
                if( curve is Point )
                {
                    Point pt = (Point)curve;
                    var lName = pt.LayerName;
                    if( lName != "Default" && lName != "Points" && lName != "Dimensions" )
                    {
                        design1.Layers.TryAdd( new Layer( lName ) ) ;
                        pt.LayerName = "Points";
                    }
                }
                else
                if( curve is Entity )
                {
                    Entity ent = (Entity)curve;
                    var lName = ent.LayerName;
                    if( lName == "Default" || lName == "Points" || lName == "Dimensions" ) // no need to add them since we will never want to delete these layers, so..
                        ent.LayerName = lName;
                    else
                        design1.Layers.TryAdd( new Layer( lName ) );
                }
            }

            Layers = new ObservableCollection<LayerData>( CollectCurrentDesignLayers() );              // now move our layer data into the sketcher
            LayersList.ItemsSource = Layers;
            design1.Entities.Regen();
        }


        #endregion UndoRedo
        #endregion Event handling for Enter/Exit Edit, & UndoRedo

        #region Import, Export DXF, DWG

        /// <summary>
        /// Picks a reader by file extension, ignoring case and the leading dot. .dwg and .dxf use
        /// ReadAutodesk, and .dwf and .dwfx use ReadDWF, returned through the ReadAutodesk type.
        /// Any other extension, or none, gives null. For example, "plan.DXF" becomes "dxf".
        /// </summary>
        ReadAutodesk Get_DXF_DWG_Reader(string filePath)
        {
            string ext = Path.GetExtension(filePath);

            switch (ext.TrimStart('.').ToLower())
            {
                case "dwg":
                case "dxf":
                    return new ReadAutodesk(filePath);
                case "dwf":
                case "dwfx":
                    return new ReadDWF(filePath);
                default:
                    return null;
            }
        }

        /// <summary>
        /// For .dxf and .dwg, builds a writer over a filtered copy of the entity list. SketchEntity
        /// containers are skipped, and every other top-level entity goes through
        /// ProcessOneSketchEntity. Layers, blocks, materials, text styles, line types and units
        /// come straight from the design. Other extensions return null, and the export handler then
        /// writes nothing.
        /// </summary>
        public WriteAutodesk Get_DFX_DWG_Sketch_Writer(string filePath)
        {
            string ext = Path.GetExtension(filePath);

            switch (ext.TrimStart('.').ToLower())
            {
                case "dxf":
                case "dwg":

                    IList<Eyeshot.Entities.Entity> lst = new List<Eyeshot.Entities.Entity>();

                    foreach (var en in design1.Entities)
                        if( !( en is SketchEntity ) )
                            ProcessOneSketchEntity( lst, en );

                    return new WriteAutodesk(new WriteAutodeskParams(
                                lst,
                                design1.Layers,
                                design1.Blocks,
                                design1.Materials,
                                design1.TextStyles,
                                design1.LineTypes,
                                design1.Units),
                                filePath);

                default:
                    return null;
            }
        }

        #endregion Import, Export DXF, DWG

        #region Support code for sketching and constraints

        /// <summary>
        /// Export filter. Points not on the Points layer are dropped, and any other entity that is
        /// neither an ICurve nor a Dimension is left out. Curves are passed on as they are.
        /// Dimensions are cloned onto Dimensions with the text height and arrowhead set to 2.5 mm,
        /// or 0.0984251968503937 in (2.5 / 25.4), so the design's own dimensions stay unchanged.
        /// </summary>
        void ProcessOneSketchEntity( IList<Eyeshot.Entities.Entity> entities, Eyeshot.Entities.Entity entity)
        {
            if( entity is Eyeshot.Entities.Point && entity.LayerName != "Points" )
                return;

        if( entity is Eyeshot.Entities.ICurve || entity is Dimension )  // don't export the temp curves added by fillets/chamfers
            {
                if( entity is Dimension dim )
                {
                    Dimension clone = (Dimension)dim.Clone();
                    clone.LayerName = "Dimensions";
                    clone.Height = design1.Units == linearUnitsType.Millimeters ? 2.5 : 0.0984251968503937;
                    clone.ArrowheadSize = clone.Height;
                    entities.Add( clone );
                }
                else
                    entities.Add( entity );
            }
        }

        /// <summary>
        /// Applies the dialog's transform to the edited sketch in a fixed order. First a uniform
        /// scale about Center, only when the factor is positive. Then a rotation about Center, with
        /// degrees converted to radians. Then a translation. For example, scale 2 then translate
        /// (10, 0) takes (1, 0), scaled about the origin, to (2, 0) and then (12, 0).
        /// </summary>
        private void TransfrormSketchButton_Click(object sender, EventArgs e)
        {
            //display modal window to receive parameters
            ModifySketch modifySketch = new ModifySketch();
            var dialogResult = modifySketch.ShowDialog();

            if(dialogResult == System.Windows.Forms.DialogResult.OK)
            {
                if( modifySketch.ScaleFactor > 0 )
                    design1.CurrentSketch.ScaleCurves( modifySketch.Center, Math.Abs(modifySketch.ScaleFactor), Math.Abs( modifySketch.ScaleFactor ) );
                if( modifySketch.Rotate != 0 )
                    design1.CurrentSketch.RotateCurves( modifySketch.Center, Utility.DegToRad( modifySketch.Rotate ) );
                if( modifySketch.TranslateX != 0 || modifySketch.TranslateY != 0 )
                    design1.CurrentSketch.TranslateCurves( modifySketch.TranslateX, modifySketch.TranslateY );

                design1.CurrentSketch.UpdateAndInvalidate();
            }
        }
        /// <summary>
        /// Runs after every solve of the edited sketch. During a drag only the undo/redo state is
        /// refreshed. Otherwise the buttons, constraint list, visibility, help, DOF and status are
        /// updated. A failure to converge or a redundancy ends the current command by going back to
        /// SelectState.
        /// </summary>
        private void OnSystemSolved( object sender, SolveEventArgs ev )
        {
            UpdateUndoRedoButtonsStatus();

            if( ev.Dragging )
                return;

            UpdateButtonsStates();

            // The non-converging case returns early: it shows its message and resyncs the list,
            // but the DOF and status labels keep their previous values.
            if( ev.Result == solveFailureType.DidntConverge )
            {
                HandleFailure();

                if( !(design1.State is SelectState) ) // cancels the current command
                    design1.State = new SelectState();

                return;
            }

            SynchConstraintsListView();
            UpdateConstraintsVisibility();

            // Runs before the labels are updated, so the overconstrained message box appears
            // before the DOF label turns red.
            var colorWarning = HighLightRedundantConstraint();
            helpTextBlock.Text = design1.Help;

            //Output the DOF value in DOF form
            dofLabel.Content = "DOF: " + design1.DOF;

            //Output the DOF Status in US form - "ok", "DIDN'T CONVERGE" OR "REDUNDANT"
            statusLabel.Content = ev.Result == solveFailureType.NoError ? "ok" : ev.Result == solveFailureType.DidntConverge ? "DIDN'T CONVERGE" : "REDUNDANT";

            alertIcon.Visibility = ev.Result == solveFailureType.Redundancy ? Visibility.Visible : Visibility.Hidden;
            // Red (the brush returned above) while the alert icon shows, black otherwise. Bold
            // weight marks the redundant case.
            var brush = alertIcon.Visibility == Visibility.Visible ? colorWarning : new SolidColorBrush(
                System.Windows.Media.Color.FromRgb( 0, 0, 0 ) );

            if( brush != dofLabel.Foreground )
            {
                dofLabel.Foreground = brush;
                dofLabel.FontWeight = alertIcon.Visibility == Visibility.Visible ? FontWeights.Bold : FontWeights.Normal;
            }

            if( alertIcon.Visibility == Visibility.Visible || ev.Result == solveFailureType.DidntConverge ) // cancels the current command
                if( !(design1.State is SelectState) )
                    design1.State = new SelectState();
        }

        /// <summary>
        /// Reports the failed solve, then resyncs the constraint list so it matches what the sketch
        /// currently holds.
        /// </summary>
        private void HandleFailure()
        {
            MessageBox.Show( "Failed to solve the system. Please, remove the last added constraint." );
            SynchConstraintsListView();
        }

        /// <summary>
        /// Colours each unselected constraint row red (225, 49, 49) if the solver lists its
        /// constraint as redundant, and black otherwise. Selected rows are left unchanged. Any
        /// redundancy also shows a warning box. The red brush is returned for the DOF label.
        /// </summary>
        private Brush HighLightRedundantConstraint()
        {
            var redundant = design1.CurrentSketch.RedundantConstraints().ToList();
            var colorWarning = new SolidColorBrush(
                System.Windows.Media.Color.FromRgb( 225, 49, 49 ) );

            foreach( ListViewItem item in constraintsListView.Items )
            {
                if( !( item.Tag is VisualConstraint ) )
                    continue;

                var constraint = (VisualConstraint)item.Tag;
                if( constraintsListView.SelectedItems.Contains( item ) )
                    continue;

                var brush = redundant.Contains( constraint ) ? colorWarning : new SolidColorBrush(
                    System.Windows.Media.Color.FromRgb( 0, 0, 0 ) );

                if( item.Foreground != brush )
                    item.Foreground = brush;
            }
            if( redundant.Any() )
                MessageBox.Show( "The sketch is overconstrained." );

            return colorWarning;
        }

        /// <summary>
        /// A deletion can bring the curve count down to one or zero, which UpdateButtonsStates uses
        /// to disable the editing tools.
        /// </summary>
        private void OnSketchCurveDeleted( object source, SketchEntity.SketchCurveDeletedEventArgs e )
        {
            UpdateButtonsStates();
        }

        private void OnSketchCurveLinked( object source, SketchEntity.SketchCurveLinkedEventArgs e )
        {
        }

        /// <summary>
        /// Adds a point at (0, 0) and then a fixed constraint on that same point.
        /// CreteAndEditNewSketch and the timer tick both call this.
        /// </summary>
        private void AddFixedOrigin()
        {
            design1.CurrentSketch.AddConstraintPointFixed(design1.CurrentSketch.AddPoint( Point2D.Origin ));   // add the origin and fix it
        }

        /// <summary>
        /// Returns null when no sketch is in edit. Returns true when any point lies within 0.00001
        /// of the origin on both axes, for example (0.000005, -0.000002), and false otherwise.
        /// Whether that point is actually constrained as fixed is not checked.
        /// </summary>
        private bool? CheckFixedOrigin()
        {
            if( design1.CurrentSketch == null )
                return null;

            foreach (var curve in design1.CurrentSketch.CurveList)
            {
                if( curve is Eyeshot.Entities.Point point )
                {
                    if( Math.Abs( point.Position.X ) < 0.00001 && Math.Abs( point.Position.Y ) < 0.00001 )
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The sketch whose events SupportForEnterEdit subscribed to, and null outside editing. It
        /// lets the handlers be removed from the same object later.
        /// </summary>
        private SketchEntity _activeSketch;

        #endregion Support code for sketching and constraints

        #region Constraints

        /// <summary>
        /// Uses the same EqualState class as the equal-length tool but passes true, whereas
        /// equalButton_Click passes false.
        /// </summary>
        private void EqualRadiusButton_Click( object sender, EventArgs e )
        {
            if (SelectHandler((ToggleButton) sender))
                design1.State = new EqualState(true);

            UpdateLabels();
        }

        /// <summary>
        /// The delete-constraint button is enabled only while at least one constraint row is
        /// selected.
        /// </summary>
        private void ConstraintsListView_Click( object sender, EventArgs e )
        {
            if (constraintsListView.SelectedItems.Count > 0)
                deleteConstraintButton.IsEnabled = true;
            else
                deleteConstraintButton.IsEnabled = false;
        }

        /// <summary>
        /// Matches list rows to the sketch's constraints by object reference. It adds rows for
        /// unlisted constraints in sketch order and removes rows whose constraint is gone, so
        /// untouched rows keep their selection and colouring. Rows whose Tag is not a
        /// VisualConstraint are ignored. Nothing happens outside sketch editing.
        /// </summary>
        private void SynchConstraintsListView()
        {
            if (design1.CurrentSketch == null)
                return;

            var currentConstraints = new List<VisualConstraint>();
            foreach( ListViewItem item in constraintsListView.Items )
            {
                if (!(item.Tag is VisualConstraint))
                    continue;

                currentConstraints.Add( (VisualConstraint)item.Tag );
            }

            var neededConstraints = design1.CurrentSketch.Constraints;
            // Both queries are lazy, but the loops change only constraintsListView.Items and never
            // currentConstraints, so each query sees a stable source.
            var newConstraints = neededConstraints.Where( c => !currentConstraints.Contains( c ) );

            foreach( var constraint in newConstraints )
            {
                AddToListView( constraint );
            }

            var deletedConstraints = currentConstraints.Where( c => !neededConstraints.Contains( c ) );

            foreach( var constraint in deletedConstraints )
            {
                RemoveFromListView( constraint );
            }
        }

        /// <summary>
        /// The row text is the constraint's runtime type name. The Tag keeps the constraint object
        /// for selection, deletion, redundancy colouring and SynchConstraintsListView matching.
        /// </summary>
        private void AddToListView( VisualConstraint constraint )
        {
            String content = constraint.GetType().Name;
            ListViewItem item = new ListViewItem() { Tag = constraint, Content = content  };
            constraintsListView.Items.Add( item );
            if (constraintsListView.Items.Count > 0)
             ( (ListViewItem)constraintsListView.Items[constraintsListView.Items.Count - 1] ).Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Removes the first row tagged with this exact object. The break also exits the foreach
        /// straight after Remove, before the changed collection would be enumerated again.
        /// </summary>
        void RemoveFromListView( VisualConstraint constraint )
        {
            foreach( ListViewItem listItem in constraintsListView.Items )
            {
                if( listItem.Tag == constraint )
                {
                    constraintsListView.Items.Remove( listItem );
                    break;
                }
            }
            if( constraintsListView.Items.Count > 0 )
                ( (ListViewItem)constraintsListView.Items[constraintsListView.Items.Count - 1] ).Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Toggle logic shared by the tool buttons. It runs after WPF has already flipped IsChecked
        /// on the click. If the click turned the button on, every tool is cleared and this one is
        /// re-checked, returning true so the caller installs its state. If the click turned it off,
        /// SelectState is restored with Select checked and false is returned.
        /// </summary>
        private bool SelectHandler( ToggleButton b )
        {
            var wasChecked = b.IsChecked.Value;

            // Clears every toggle, including the one just clicked, so at most one tool shows as
            // active afterwards.
            uncheckAllButtons();

            if( !wasChecked )
            {
                design1.State = new SelectState();
                selectButton.IsChecked = true;
                return false;
            }

            b.IsChecked = true;
            return true;
        }

        /// <summary>
        /// Any mouse press in the viewport refreshes the help text and DOF, and the button checks
        /// if the state has gone back to selection.
        /// </summary>
        private void MouseClickHandler(object sender, MouseButtonEventArgs e)
        {
            UpdateLabels();
        }

        private void KeyDownHandler(object sender, KeyEventArgs e )
        {
            UpdateLabels();
        }

        /// <summary>
        /// Reads the first selected row, so it expects a selection. Only ValueVisualConstraint tags
        /// open the design's value editor.
        /// </summary>
        private void ConstraintsListView_MouseDoubleClick(object sender, MouseButtonEventArgs e )
        {
            ListViewItem item = (ListViewItem)constraintsListView.SelectedItems[0];

            if (item.Tag is ValueVisualConstraint)
                design1.UserValueUpdate( (ValueVisualConstraint)item.Tag );
        }

        /// <summary>
        /// The checkbox text names the next action: when checked (constraints hidden) it reads
        /// "Show Constraints". UpdateButtonsStates also disables the show-dimensions box while
        /// constraints are hidden.
        /// </summary>
        private void HideConstraintsCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            UpdateConstraintsVisibility();
            UpdateButtonsStates();
            if( hideConstraintsCheckBox.IsChecked.Value )
                hideConstraintsCheckBox.Content = "Show Constraints";
            else
                hideConstraintsCheckBox.Content = "Hide Constraints";
        }

        /// <summary>
        /// Every constraint's visibility follows the hide checkbox. For a constraint that stays
        /// visible, its dimension is hidden when the show-dimensions box is unchecked. Dimension
        /// entities are then made selectable only in SelectState.
        /// </summary>
        private void UpdateConstraintsVisibility()
        {
            if( design1?.CurrentSketch == null )
                return;

            foreach( var cons in design1.CurrentSketch.Constraints )
            {
                cons.Visible = !hideConstraintsCheckBox.IsChecked.GetValueOrDefault();
                if( cons.ConstraintDimension != null && cons.Visible ) 
                {
                    if( !showDimensionsCheckBox.IsChecked.GetValueOrDefault() )
                        cons.ConstraintDimension.Visible = false;
                }
            }

            //make all dimensions non-selectable when SelectState is not active
            foreach(var ent in design1.Entities)
            {
                if( ent is Dimension )
                    ent.Selectable = ( design1.State is SelectState );
            }
                

            design1.Invalidate();
        }

        #endregion Constraints

        #region UpdateButtons

        /// <summary>
        /// All enablement comes from four flags. vertices means the design has any entity.
        /// sketching means a sketch is in edit. editing means that sketch has more than one curve.
        /// anySketches means a SketchEntity exists. A new sketch holding only its origin point has
        /// sketching true and editing false, so the modify and constraint tools stay disabled.
        /// </summary>
        private void UpdateButtonsStates()
        {
            if (design1 == null)
                return;

            var vertices = design1.Entities.Count > 0;
            var sketching = design1.CurrentSketch != null;
            var editing = design1.CurrentSketch != null && design1.CurrentSketch.CurveList.Count > 1;
            var anySketches = CurrentSketchEntity != null;

            // The File menu works only outside sketch editing. Inside it, the project commands
            // also need at least one entity in the design.
            file.IsEnabled = !sketching;
            if (file.IsEnabled)
            {
                newProjectButton.IsEnabled = !sketching & vertices;
                openProjectButton.IsEnabled = !sketching & vertices;
                saveProjectButton.IsEnabled = !sketching & vertices;
                saveAsProjectButton.IsEnabled = !sketching & vertices;
            }

            newSketchButton.IsEnabled = !sketching;
            reopenSketchButton.IsEnabled = !sketching & anySketches;
            importSketchButton.IsEnabled = sketching;
            exportSketchButton.IsEnabled = sketching & editing;

            exitSketchButton.IsEnabled = sketching;

            if( !sketching )
            {
                selectButton.IsEnabled = vertices;
                deleteButton.IsEnabled = false;
                deleteButton.IsChecked = false;
                trimButton.IsEnabled = false;
                trimButton.IsChecked = false;
                transformSketchButton.IsEnabled = false;
            }
            else
            {
                selectButton.IsEnabled = editing;
                deleteButton.IsEnabled = editing;
                trimButton.IsEnabled = editing;
                transformSketchButton.IsEnabled = editing;
            }

            if( !sketching )
                entitiesExpander.IsEnabled = false;
            else
            {
                entitiesExpander.IsEnabled = true;
                constructionButton.IsEnabled = editing;
                linearPatternButton.IsEnabled = editing;
                circularPatternButton.IsEnabled = editing;
                offsetButton.IsEnabled = editing;
                filletButton.IsEnabled = editing;
                chamferButton.IsEnabled = editing;
                midpointButton.IsEnabled = editing;
            }


            // The layers panel is enabled and expanded only during sketch editing, and collapsed
            // otherwise.
            dimensionConstraintsExpander.IsEnabled = sketching&editing;
            constraintsExpander.IsEnabled = sketching &editing;
            layersExpander.IsEnabled = sketching;
            layersExpander.IsExpanded = sketching;
            hideConstraintsCheckBox.IsEnabled = vertices &sketching;
            // Showing dimensions is only offered while constraints are not hidden, matching
            // UpdateConstraintsVisibility, which hides dimensions only for visible constraints.
            showDimensionsCheckBox.IsEnabled = vertices &sketching &!hideConstraintsCheckBox.IsChecked.Value;

            helpTextBlock.IsEnabled = sketching;

            dofLabel.IsEnabled = sketching;
            statusLabel.Visibility = sketching ? Visibility.Visible : Visibility.Hidden;


            // With an empty design, the tool checks, the alert icon and every constraint row are
            // cleared.
            if( !vertices )
            {
                uncheckAllButtons();
                alertIcon.Visibility = Visibility.Hidden;
                constraintsListView.Items.Clear();
            }

        }

        /// <summary>
        /// Copies the design's current help text and DOF count. When the design is in SelectState,
        /// for example after OnSystemSolved replaced a tool state, all tools are unchecked and
        /// Select is shown as active.
        /// </summary>
        private void UpdateLabels()
        {
            helpTextBlock.Text = design1.Help;
            dofLabel.Content = "DOF: " + design1.DOF;
            if( design1.State is SelectState )
            {
                uncheckAllButtons();
                selectButton.IsChecked = true;
                InvalidateVisual();
            }
        }

        /// <summary>
        /// Besides clearing the tool toggles, it disables the delete-constraint button. A later
        /// selection in the constraint list enables it again.
        /// </summary>
        private void uncheckAllButtons()
        {
            deleteButton.IsChecked = false;
            trimButton.IsChecked = false;
            selectButton.IsChecked = false;
            ellipseButton.IsChecked = false;
            circleButton.IsChecked = false;
            arcButton.IsChecked = false;
            lineButton.IsChecked = false;
            splineButton.IsChecked = false;
            rectangleButton.IsChecked = false;
            pointButton.IsChecked = false;
            slotButton.IsChecked = false;
            perpendicularButton.IsChecked = false;
            tangentButton.IsChecked = false;
            parallelButton.IsChecked = false;
            verticalButton.IsChecked = false;
            horizontalButton.IsChecked = false;
            angleButton.IsChecked = false;
            lengthButton.IsChecked = false;
            radiusButton.IsChecked = false;
            coincidentButton.IsChecked = false;
            equalLengthButton.IsChecked = false;
            fixButton.IsChecked = false;
            filletButton.IsChecked = false;
            chamferButton.IsChecked = false;
            midpointButton.IsChecked = false;
            collinearButton.IsChecked = false;
            collinearPointsButton.IsChecked = false;
            pointsDistanceButton.IsChecked = false;
            pointLineDistanceButton.IsChecked = false;
            linesDistanceButton.IsChecked = false;
            equalRadiusButton.IsChecked = false;
            offsetButton.IsChecked = false;
            deleteConstraintButton.IsEnabled = false;
            mirrorButton.IsChecked = false;
            circularSlotButton.IsChecked = false;
            constructionButton.IsChecked = false;
            circularPatternButton.IsChecked = false;
            linearPatternButton.IsChecked = false;
            textButton.IsChecked = false;
        }

        private void ShowDimensionsCheckBox_CheckedChanged( object sender, EventArgs e )
        {
            UpdateConstraintsVisibility();
            UpdateButtonsStates();
        }

        /// <summary>
        /// Applies the checkbox to the sketch in edit and redraws. With no sketch the change is
        /// ignored, and SupportForEnterEdit applies the box's value when editing next starts.
        /// </summary>
        private void ShowFilledRegionCheckBox_CheckedChanged( object sender, EventArgs e )
        {
            if (design1 != null && design1.CurrentSketch != null) {
                design1.CurrentSketch.ShowFilledRegion = showFilledRegionCheckBox.IsChecked.Value;
                design1.Invalidate();
            }
        }

        /// <summary>
        /// The grid's visibility follows the checkbox directly, and SketcherControlLoaded sets the
        /// box from the grid at startup.
        /// </summary>
        private void ShowGridCheckBox_CheckedChanged( object sender, EventArgs e )
        {
            if( design1 != null )
            {
                design1.Grid.Visible = showGridCheckBox.IsChecked.Value;
                design1.Invalidate();
            }
        }
        #endregion UpdateButtons

        #region Button Handlers

        /// <summary>
        /// Unlike the tool handlers, this does not go through SelectHandler, so clicking Select
        /// when it is already active leaves it checked.
        /// </summary>
        private void selectButton_Click( object sender, EventArgs e )
        {
            uncheckAllButtons();
            selectButton.IsChecked = true;
            design1.SetState( new SelectState() );
            UpdateLabels();
        }

        /// <summary>
        /// Every tool handler below follows one pattern. SelectHandler decides on or off, the
        /// matching state object is installed on design1 when on, and UpdateLabels then shows the
        /// new help text.
        /// </summary>
        private void trimButton_Click( object sender, EventArgs e )
        {
            if( SelectHandler( (ToggleButton)sender ) )
                design1.State = new TrimState();
            UpdateLabels();
        }

        private void deleteButton_Click( object sender, EventArgs e )
        {
            if( SelectHandler( (ToggleButton)sender ) )
                design1.State = new DeleteState();
            UpdateLabels();
        }

        /// <summary>
        /// Not a toggle. It asks for a vertex count in a modal dialog and installs PolygonState
        /// only on OK, without unchecking the other tool buttons.
        /// </summary>
        private void polygonButton_Click(object sender, RoutedEventArgs e)
        {
            var inputValue = new InputValue(0, false, true);

            var dialogResult = inputValue.ShowDialog();

            if (dialogResult == System.Windows.Forms.DialogResult.OK)
                design1.State = new PolygonState(inputValue.NumberOfVertices);

            UpdateLabels();
        }

        private void pointButton_Click(object sender, EventArgs e)
        {
            if (SelectHandler((ToggleButton)sender))
                design1.State = new PointState();
            UpdateLabels();
        }

        private void lineButton_Click(object sender, EventArgs e)
        {
            if (SelectHandler((ToggleButton)sender))
                design1.State = new LineState();
            UpdateLabels();
        }

        private void arcButton_Click(object sender, EventArgs e)
        {
            if (SelectHandler((ToggleButton)sender))
                design1.State = new ArcState();
            UpdateLabels();
        }

        private void circleButton_Click(object sender, EventArgs e)
        {
            if (SelectHandler((ToggleButton)sender))
                design1.State = new CircleState();
            UpdateLabels();
        }

        private void ellipseButton_Click(object sender, EventArgs e)
        {
            if (SelectHandler((ToggleButton)sender))
                design1.State = new EllipseState();
            UpdateLabels();
        }

        private void ellipticalArcButton_Click(object sender, EventArgs e)
        {
            if (SelectHandler((ToggleButton)sender))
                design1.State = new EllipticalArcState();
            UpdateLabels();
        }

        /// <summary>
        /// The Standard edition returns before SelectHandler, so no state is installed and the
        /// button's checked state is left as WPF set it.
        /// </summary>
        private void ProjectEdgeButton_Click(object sender, EventArgs e)
        {
            if (Utility.ProductEdition == licenseType.Standard)
                return;

            if (SelectHandler((ToggleButton)sender))
                design1.State = new ProjectVertexEdgeState();
            UpdateLabels();
        }

        private void ProjectSketchCurveButton_Click(object sender, EventArgs e)
        {
            if (SelectHandler((ToggleButton)sender))
                design1.State = new ProjectSketchCurveState();
            UpdateLabels();
        }

        /// <summary>
        /// Same edition check as fillet and chamfer. SketcherControlLoaded also disables the button
        /// for that edition.
        /// </summary>
        private void splineButton_Click(object sender, EventArgs e)
        {
            if (Utility.ProductEdition == licenseType.Standard)
                return;

            if (SelectHandler((ToggleButton)sender))
                design1.State = new SplineState();
            UpdateLabels();
        }

        private void rectangleButton_Click(object sender, EventArgs e)
        {
            if (SelectHandler((ToggleButton)sender))
                design1.State = new RectangleState();
            UpdateLabels();
        }

        private void slotButton_Click(object sender, EventArgs e)
        {
            if (SelectHandler((ToggleButton)sender))
                design1.State = new SlotState();
            UpdateLabels();
        }

        private void circularSlotButton_Click(object sender, EventArgs e)
        {
            if (SelectHandler((ToggleButton)sender))
                design1.State = new CircularSlotState();
            UpdateLabels();
        }

        /// <summary>
        /// OffsetState receives the Z axis of the edited sketch's plane, so this handler needs a
        /// sketch in edit.
        /// </summary>
        private void offsetButton_Click(object sender, EventArgs e)
        {
           if( SelectHandler( (ToggleButton)sender) )
               design1.State = new OffsetState( design1.CurrentSketch.Plane.AxisZ );
           UpdateLabels();
        }

        private void constructionButton_Click(object sender, EventArgs e)
        {

            if (SelectHandler((ToggleButton)sender))
                design1.State = new ConstructionState();
            UpdateLabels();
        }

        private void joinButton_Click( object sender, EventArgs e )
        {
            if( SelectHandler( (ToggleButton)sender ) )
                design1.State = new JoinState();
            UpdateLabels();
        }
        private void diameterButton_Click(object sender, EventArgs e)
        {
            if (SelectHandler((ToggleButton)sender))
                design1.State = new DiameterState();
            UpdateLabels();
        }

        private void lengthButton_Click(object sender, EventArgs e)
        {
            if (SelectHandler((ToggleButton)sender))
                design1.State = new LengthState();
            UpdateLabels();
        }

        private void pointsDistanceButton_Click(object sender, EventArgs e)
        {
            if (SelectHandler((ToggleButton)sender))
                design1.State = new PointsDistanceState();
            UpdateLabels();
        }

        private void pointLineDistanceButton_Click(object sender, EventArgs e)
        {
            if (SelectHandler((ToggleButton)sender))
                design1.State = new PointLineDistanceState();
            UpdateLabels();
        }

        private void linesDistanceButton_Click(object sender, EventArgs e)
        {
            if (SelectHandler((ToggleButton)sender))
                design1.State = new LinesDistanceState();
            UpdateLabels();
        }

        private void angleButton_Click(object sender, EventArgs e)
        {
            if (SelectHandler((ToggleButton)sender))
                design1.State = new AngleState();
            UpdateLabels();
        }

        /// <summary>
        /// HVState(true) is used for horizontal, and verticalButton_Click passes false for
        /// vertical.
        /// </summary>
        private void horizontalButton_Click(object sender, EventArgs e)
        {
            if (SelectHandler((ToggleButton) sender))
                design1.State = new HVState( true );
            UpdateLabels();
        }

        private void verticalButton_Click(object sender, EventArgs e)
        {
            if (SelectHandler((ToggleButton)sender))
                design1.State = new HVState(false);
            UpdateLabels();
        }

        private void parallelButton_Click(object sender, EventArgs e)
        {
            if (SelectHandler((ToggleButton)sender))
                design1.State = new ParallelState();
            UpdateLabels();
        }

        private void tangentButton_Click(object sender, EventArgs e)
        {
            if (SelectHandler((ToggleButton)sender))
                design1.State = new TangentState();
            UpdateLabels();
        }

        private void mirrorButton_Click(object sender, EventArgs e)
        {
            if (SelectHandler((ToggleButton)sender))
                design1.State = new MirrorState();
            UpdateLabels();
        }


        private void perpendicularButton_Click(object sender, EventArgs e)
        {
            if (SelectHandler((ToggleButton)sender))
                design1.State = new PerpendicularState();
            UpdateLabels();
        }

        /// <summary>
        /// EqualState(false), compared with EqualRadiusButton_Click, which passes true.
        /// </summary>
        private void equalButton_Click(object sender, EventArgs e)
        {
            if (SelectHandler((ToggleButton)sender))
                design1.State = new EqualState(false);
            UpdateLabels();
        }

        private void fixButton_Click(object sender, EventArgs e)
        {
            if (SelectHandler((ToggleButton)sender))
                design1.State = new FixState();
            UpdateLabels();
        }

        /// <summary>
        /// Fillet and chamfer share FilletChamferState and differ only in the Type value passed in.
        /// </summary>
        private void filletButton_MouseClick(object sender, EventArgs e)
        {
            if (Utility.ProductEdition == licenseType.Standard)
                return;

            if (SelectHandler((ToggleButton)sender))
                design1.State = new FilletChamferState(FilletChamferState.Type.Fillet);
            UpdateLabels();
        }

        private void chamferButton_MouseClick(object sender, EventArgs e)
        {
            if (Utility.ProductEdition == licenseType.Standard)
                return;

            if( SelectHandler( (ToggleButton)sender ) )
                design1.State = new FilletChamferState(FilletChamferState.Type.Chamfer);
            UpdateLabels();
        }

        private void collinearButton_Click(object sender, EventArgs e)
        {
            if (SelectHandler((ToggleButton)sender))
                design1.State = new CollinearState();
            UpdateLabels();
        }

        private void collinearPointsButton_Click(object sender, EventArgs e)
        {
            if (SelectHandler((ToggleButton)sender))
                design1.State = new CollinearPointsState();
            UpdateLabels();
        }

        private void midpointButton_Click(object sender, EventArgs e)
        {
            if (SelectHandler((ToggleButton)sender))
                design1.State = new MidPointState();
            UpdateLabels();
        }

        /// <summary>
        /// Mirrors the list selection into the viewport. All entities are deselected first. Then
        /// the geometry each selected constraint acts on, found through GetConstrained, is
        /// selected, and rows tagged with an entity select that entity directly.
        /// </summary>
        private void constraintsListView_ItemSelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            design1.Entities.ForEach( en => en.Selected = false );
            deleteConstraintButton.IsEnabled = constraintsListView.SelectedItems.Count > 0;

            foreach (ListViewItem item in constraintsListView.SelectedItems)
            {
                if (item.Tag is VisualConstraint)
                {
                    var constraint = (VisualConstraint)item.Tag;
                    foreach( var constrained in design1.CurrentSketch.GetConstrained( constraint ) )
                        constrained.Selected = true;
                }
                else if (item.Tag is Eyeshot.Entities.Entity)
                {
                    ((Eyeshot.Entities.Entity)item.Tag).Selected = true;
                }

            }

            design1.Invalidate();
        }

        /// <summary>
        /// The Delete key removes each selected row's constraint from the sketch.
        /// UpdateAndInvalidate runs once after the loop rather than once per constraint.
        /// </summary>
        private void constraintsListView_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            //Use the Delete key to delete constraints
            if( e.Key == System.Windows.Input.Key.Delete )
            {
                foreach( ListViewItem item in constraintsListView.SelectedItems )
                {
                    if (item.Tag is VisualConstraint)
                    {
                        var constr = (VisualConstraint)item.Tag;
                        design1.CurrentSketch.DeleteConstraint(constr);
                        constraintsListView.Items.Remove(constr);
                    }
                }
                design1.UpdateAndInvalidate();
            }

        }

        /// <summary>
        /// Same deletion loop as the Delete key. The button is then disabled until a constraint row
        /// is selected again.
        /// </summary>
        private void DeleteConstraintButton_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in constraintsListView.SelectedItems)
            {
                if (item.Tag is VisualConstraint)
                {
                    var constr = (VisualConstraint)item.Tag;
                    design1.CurrentSketch.DeleteConstraint(constr);
                    constraintsListView.Items.Remove(constr);
                }
            }
            deleteConstraintButton.IsEnabled = false;
            design1.UpdateAndInvalidate();
        }

        #endregion Button Handlers

        #region Open/Save/SaveAs/Reopen/Stop/Exit... ie. Part Management

        /// <summary>
        /// Starts over. It offers to keep the sketch in edit, forgets the file path, wipes entities
        /// and layers, restores the standard layers, and asks for units again (cancel means
        /// millimetres). Then it opens a new sketch framed for those units.
        /// </summary>
        private void NewProjectBtn_Click( object sender, RoutedEventArgs e )
        {
            ExitSketchWithRequest();

            currentlyUseProjectName = string.Empty;
            UpdateMainWindowTitle();

            design1.Entities.Clear();   //Eyeshot.Workspace contains an Entities collection: this is the main one; others are TempEntities, Selection, Grid and Bounding box entities
            design1.Layers.Clear();
            AddDefaultLayersIfMissing();

            design1.Visibility = Visibility.Hidden;

            StatUpDlg statUpDlg = new StatUpDlg();
            if (statUpDlg.ShowDialog() == true)
            {
                if (statUpDlg.mm.IsChecked == true)
                {
                    design1.Units = linearUnitsType.Millimeters;
                    unitsSelector.Content = "Millimeters";
                }
                else
                {
                    design1.Units = linearUnitsType.Inches;
                    unitsSelector.Content = "Inches";
                }
            }
            else
            {
                design1.Units = linearUnitsType.Millimeters;
            }

            design1.Visibility = Visibility.Visible;

            DefineGridAndZoomForCurrentUnits();
            CreteAndEditNewSketch();        //to do this we need to add a default sketch entity to the Entities collection

            UpdateUndoRedoButtonsStatus();
            SynchConstraintsListView();

            design1.SetFocus();
            design1.Invalidate();

            design1.SetState( new SelectState() );
        }

        /// <summary>
        /// The title is refreshed and the state reset only when
        /// SaveProjectWithOptionalFileSaveDialog returns true.
        /// </summary>
        private void SaveProjectBtn_Click( object sender, EventArgs e )
        {
            if( !SaveProjectWithOptionalFileSaveDialog())
                return;

            UpdateMainWindowTitle();

            design1.SetState( new SelectState() );
        }

        /// <summary>
        /// With a known path, the design is saved to it directly. Otherwise the user picks a path
        /// and the writer runs through DoWork. False is returned only when the dialog is cancelled
        /// or an exception is thrown. A failed licence check shows a message and still returns
        /// true, and on the dialog path the chosen path is remembered either way.
        /// </summary>
        private bool SaveProjectWithOptionalFileSaveDialog()
        {
            try
            {
                if ( currentlyUseProjectName != string.Empty)
                {
                    if (CheckLicense())
                        design1.SaveFile( currentlyUseProjectName);
                    else
                        MessageBox.Show("You work with demo version. Please, activate your license", "License Error", MessageBoxButton.OK, MessageBoxImage.Error);
                }
                else
                {
                    WriteFile writer = ImportExportHelper.ShowSaveDialog(design1, null);
                    if (writer == null)
                        return false;

                    if (CheckLicense())
                        design1.DoWork(writer);
                    else
                        MessageBox.Show("You work with demo version. Please, activate your license", "License Error", MessageBoxButton.OK, MessageBoxImage.Error);
                    currentlyUseProjectName = writer.FilePath;
                    UpdateMainWindowTitle();
                }
            }
            catch (Exception) { return false; }

            return true;
        }

        /// <summary>
        /// Returns only the first element of the validation tuple.
        /// </summary>
        private static bool CheckLicense()
        {
            return ReadAndValidateLicense.Validate( "FenroTec TNG Integration" ).Item1;
        }
        /// <summary>
        /// Always asks for a path. The chosen path becomes the project name and the title is
        /// updated, whether or not the licence check allowed the write.
        /// </summary>
        private void SaveAsProjectBtn_Click( object sender, RoutedEventArgs e )
        {
            WriteFile writer = ImportExportHelper.ShowSaveDialog( design1, null );
            if( writer == null )
                return;

            if( CheckLicense() )
                design1.DoWork( writer );
            else
                MessageBox.Show( "You work with demo version. Please, activate your license", "License Error", MessageBoxButton.OK, MessageBoxImage.Error );

            currentlyUseProjectName = writer.FilePath;
            UpdateMainWindowTitle();
        }

        /// <summary>
        /// The export dialog supplies the target path. The writer runs asynchronously through
        /// StartWork, and design1_WorkCompleted only refreshes labels for it because it is not a
        /// reader. Exceptions while building the writer are swallowed, and the state returns to
        /// selection in every case.
        /// </summary>
        private void ExportSketchDXFDWGButton_Click( object sender, RoutedEventArgs e )
        {
            ImportExportHelper.ShowExportDialog( design1, exportFormats.Autodesk, out string filePath );

            try
            {
                if( !string.IsNullOrEmpty( filePath ) )
                {
                    var writer = Get_DFX_DWG_Sketch_Writer( filePath );

                    if( writer != null )
                    {
                        if(CheckLicense())
                            design1.StartWork( writer );
                        else
                            MessageBox.Show( "You work with demo version. Please, activate your license", "License Error", MessageBoxButton.OK, MessageBoxImage.Error );
                    }
                }
            }
            catch( Exception )
            {
            }

            design1.SetState( new SelectState() );
        }

        /// <summary>
        /// Imports DXF/DWG geometry into the sketch in edit. The file is read synchronously through
        /// DoWork and rescaled if the units differ and the user confirms. The user then picks
        /// layers, and the chosen entities are added to the sketch. Afterwards their layers are
        /// registered and the sketch is solved again. Any exception ends the import without a
        /// message.
        /// </summary>
        private void ImportSketchDXFDWGButton_Click( object sender, EventArgs e )
        {
            string? filePath = null;

            ImportExportHelper.ShowImportDialog( importFormats.Autodesk, ref filePath, ref _yAxisUp, ref _jittering, ref _insertAsBlock);

            try
            { 
                if( filePath != null && File.Exists( filePath ) )
                {
                    design1.CurrentSketch.Solve();
                    var reader = Get_DXF_DWG_Reader(filePath);

                    if( reader != null )
                    {
                        // OnSketchCurveLinked stays detached while the file is read and the
                        // entities are added. It is attached again only after the final solve
                        // below.
                        design1.CurrentSketch.SketchCurveLinked -= OnSketchCurveLinked;
                        design1.DoWork( reader );

                        if(reader.Entities != null)
                        {
                            if (reader.Units != design1.Units)
                            {
                                UnitsConversionDlg unitsConversionDlg = new UnitsConversionDlg(design1.Units, reader.Units);
                                // A factor within 0.0001 of 1 skips scaling. For example, a factor
                                // of 25.4 turns a 2-unit line into 50.8 units. RegenAllCurved then
                                // recomputes the design's curved entities.
                                if (unitsConversionDlg.ShowDialog() == true && Math.Abs( unitsConversionDlg.scaleFactor - 1.0 ) > 0.0001 )
                                {
                                    foreach (var en in reader.Entities)
                                        en.Scale(unitsConversionDlg.scaleFactor);
                                    design1.Entities.RegenAllCurved();
                                }
                            }

                            reader.FillAllCollectionsData(design1);

                            // gather the layers and entities that the import file contains

                            #region removeLayerControl

                            var layerFullDetails = new List<(string Name, int Count)>();
                            // Counts the entities on each of the file's layers for the picker
                            // dialog. A layer with no entities is still listed, with a count of 0.
                            foreach( var layer in reader.Layers )
                            {
                                int count = reader.Entities.Count( ent => ent.LayerName == layer.Name );
                                layerFullDetails.Add( (layer.Name, count) );
                            }

                            // A HashSet ensures an entity is added only once, even if several
                            // checked layer rows share its layer name.
                            HashSet<Eyeshot.Entities.Entity> addThese = new HashSet<Eyeshot.Entities.Entity>();

                            SelectLayersToImport chk = new SelectLayersToImport( layerFullDetails );

                            // Only layers left visible in the dialog contribute entities.
                            // Returning on cancel also skips the state reset and zoom at the end
                            // of the method.
                            if( chk.ShowDialog() == true ) 
                            {
                                foreach( var entity in reader.Entities )
                                {
                                    foreach( var layer in chk.Layers )
                                    {
                                        if( entity.LayerName == layer.Name && layer.IsVisible )
                                            addThese.Add( entity );
                                    }
                                }

                            }
                            else
                                // the dialog was cancelled so don't load any entities
                                return;

                            #endregion removeLayerControl

                            Layers = new ObservableCollection<LayerData>( CollectCurrentDesignLayers() );
                            LayersList.ItemsSource = Layers;
                            LayersList.SelectedIndex = 0;

                            design1.CurrentSketch.SketchCurveLinked -= OnSketchCurveLinked;

                            // Adds the chosen entities into the sketch in edit.
                            // ExtractLayersFromCurrentSketchCurveList must come after this,
                            // because it scans the sketch's curve list.
                            design1.TryToAddEntitiesToSketch( addThese );

                            ExtractLayersFromCurrentSketchCurveList();
                            design1.CurrentSketch.Solve();
                            design1.CurrentSketch.SketchCurveLinked += OnSketchCurveLinked;
                            design1.CurrentSketch.UpdateAndInvalidate();
                            design1.ZoomFit();
                            design1.Invalidate();
                        }
                    }
                }
            }
            catch( Exception )
            {
            }

            design1.SetState( new SelectState() );
            design1.SetFocus();
            design1.ZoomFit();
            design1.Invalidate();
        }

        /// <summary>
        /// Offers to keep the current sketch, regenerates the remaining entities, and then opens a
        /// new empty sketch framed in the viewport.
        /// </summary>
        private void NewSketchBtn_Click( object sender, RoutedEventArgs e )
        {
            if( design1 == null )
                return;

            ExitSketchWithRequest();

            design1.Entities.Regen();
            design1.Invalidate();

            CreteAndEditNewSketch();
            design1.Invalidate();
            design1.ZoomFit();
            design1.SetState( new SelectState() );
            UpdateUndoRedoButtonsStatus();
        }

        /// <summary>
        /// Leaves any sketch in edit without keeping its changes, adds a new sketch on the XY
        /// plane, and enters edit with the shared camera settings. Once editing, it hooks curve
        /// linking, fixes the origin and raises EnterEdit, so the solver events are wired up.
        /// </summary>
        private void CreteAndEditNewSketch()
        {
            if( design1.CurrentSketch != null )
                design1.CurrentSketch.Exit( false, null );
            SketchEntity sketch = new SketchEntity( Plane.XY );

            AssignSketchEditingSettings( sketch );

            design1.Entities.Add( sketch );
            sketch.Edit( design1, SketchCameraSettings );

            if( design1.CurrentSketch != null )
            {
                design1.CurrentSketch.SketchCurveLinked += OnSketchCurveLinked;
                AddFixedOrigin();
                UpdateUndoRedoButtonsStatus();
                InformOnSketchEdit();
                design1.Invalidate();
            }
        }

        /// <summary>
        /// Display settings used while editing. Curves are black at weight 4, dimensions dark green
        /// and points half-transparent red at 8. The sketch entity itself is green at weight 1,
        /// taken from the entity. ExitSketchWithRequest later switches the sketch entity to its
        /// layer's settings.
        /// </summary>
        private static void AssignSketchEditingSettings(SketchEntity sketch)
        {
            sketch.Params.CurvesColor = System.Drawing.Color.Black; //default is DarkRed
            sketch.Params.CurvesThickness = 4.0f;
            sketch.Params.DimensionsColor = System.Drawing.Color.DarkGreen; //the Color property is still useful for dynamically updating via the SketcherControl
            sketch.TextScaleFactor = 0.6;
            sketch.Params.DimensionsReferenceColor = System.Drawing.Color.DarkGray;
            sketch.Params.DimensionsReferenceColor = System.Drawing.Color.Yellow;   //use this to check that the layers extracted from the import file do not interfere with our layer mechanism
            sketch.Params.PointsColor = System.Drawing.Color.FromArgb(128, System.Drawing.Color.Red);
            sketch.Params.PointsThickness = 8.0f;

            sketch.LineWeightMethod = colorMethodType.byEntity;
            sketch.LineWeight = 1.0f;

            sketch.ColorMethod = colorMethodType.byEntity;
            sketch.Color = System.Drawing.Color.Green;

        }

        /// <summary>
        /// ExitEdit is raised only after ExitSketchWithRequest, so SupportForExitEdit detaches
        /// handlers from the sketch stored in _activeSketch.
        /// </summary>
        private void ExitSketchBtn_Click( object sender, RoutedEventArgs e )
        {
            if( design1 != null && design1.CurrentSketch != null )
            {
                ExitSketchWithRequest();
                InformOnSketchExit();
            }
            UpdateButtonsStates();
            
            design1.SetState( new SelectState() );
            UpdateUndoRedoButtonsStatus();
        }

        /// <summary>
        /// Does nothing when the control is not hosted in a window. Otherwise the title shows the
        /// project path or a placeholder.
        /// </summary>
        private void UpdateMainWindowTitle()
        {
            var parentWindow = Window.GetWindow( this );
            if( parentWindow != null )
            {
                if( currentlyUseProjectName != string.Empty)
                {
                    parentWindow.Title = "2D CAD. File: " + currentlyUseProjectName;
                }
                else
                {
                    parentWindow.Title = "2D CAD. File: No name yet";
                }
            }
        }
        /// <summary>
        /// Leaves sketch editing. It asks whether to keep changes only when the sketch has two or
        /// more curves, so a sketch holding just its origin point is left without keeping changes.
        /// Then every SketchEntity takes weight, colour and line type from its layer, and each gets
        /// an entity colour from a cycle of eight indexes. For example, the ninth sketch (index 8)
        /// gets 8 % 8 = 0, Blue.
        /// </summary>
        private void ExitSketchWithRequest()
        {
            if (design1.CurrentSketch == null)
                return;

            if( design1.CurrentSketch.CurveList.Count >= 2 )
            {
                var res = System.Windows.MessageBox.Show( "Do you want to save current sketch?", "Warning", MessageBoxButton.YesNo, MessageBoxImage.Question );

                design1.CurrentSketch.SketchCurveLinked -= OnSketchCurveLinked;
                if (res == MessageBoxResult.Yes)
                {
                    // The sketch is solved before Exit(true), so the geometry that is kept
                    // reflects its constraints.
                    design1.CurrentSketch.Solve();
                    design1.CurrentSketch.Exit(true, SketchCameraSettings);
                }
                else
                {
                    design1.CurrentSketch.Exit(false, SketchCameraSettings);
                }
            }
            else
            {
                design1.CurrentSketch.SketchCurveLinked -= OnSketchCurveLinked;
                design1.CurrentSketch.Exit(false, SketchCameraSettings);
            }

            Color GetColorByInd( int ind )
            {
                switch( ind % 8 )
                {
                    case 0:     return Color.Blue;
                    case 1:     return Color.Red;
                    case 2:     return Color.Indigo;
                    case 3:     return Color.Purple;
                    case 4:     return Color.Green;
                    case 5:     return Color.Brown;
                    case 7:     return Color.Black;
                    default:    return Color.Black;
                }
            }
            int ind = 0;
            foreach (var entity in design1.Entities)
            {
                if( entity is SketchEntity )
                {
                    entity.LineWeightMethod = colorMethodType.byLayer;
                    entity.LineWeight = 0.8f;

                    entity.ColorMethod = colorMethodType.byLayer;
                    entity.Color = GetColorByInd( ind++ );

                    entity.LineTypeMethod = colorMethodType.byLayer;
                    entity.LineTypeName = "Solid";
                }
            }

            design1.Invalidate();
            UpdateUndoRedoButtonsStatus();

            design1.SetState( new SelectState() );
        }

        /// <summary>
        /// Re-enters editing when no sketch is in edit: the first selected SketchEntity, or the
        /// only one if there is just one. Editing settings are reapplied, every dimension in the
        /// design moves to the Dimensions layer, and EnterEdit is raised. With several sketches and
        /// none selected, a warning asks the user to choose one.
        /// </summary>
        private void ReopenSketchBtn_Click(object sender, RoutedEventArgs e)
        {
            {
                int sketchCount = 0;
                foreach (Entity entity in design1.Entities)
                {
                    if (entity is SketchEntity)
                        sketchCount++;
                }

                if (CurrentSketchEntity != null && design1.CurrentSketch == null)
                {
                    bool anySelected = false;
                    foreach (Entity entity in design1.Entities)
                    {
                        if (entity is SketchEntity && entity is SketchEntity)
                        {
                            if (entity.Selected || sketchCount == 1 ) //it is the only one
                            {
                                var sketch = (SketchEntity)entity;
                                AssignSketchEditingSettings( sketch );
                                sketch.Edit(design1, SketchCameraSettings);

                                foreach( var en in design1.Entities )
                                {
                                    if( en is Dimension )
                                       en.LayerName = "Dimensions";
                                }
                                design1.CurrentSketch?.UpdateAndInvalidate();

                                sketch.SketchCurveLinked += OnSketchCurveLinked;

                                InformOnSketchEdit();
                                UpdateUndoRedoButtonsStatus();
                                return;
                            }
                        }

                    }

                    if (!anySelected && sketchCount > 0)
                        MessageBox.Show("Select sketch entity you want to edit.", "No Sketch Selected", MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
            {
                // Reached only when no sketch was opened, because a successful reopen returns
                // early.
                design1.SetState( new SelectState() );
                UpdateUndoRedoButtonsStatus();
                design1.ZoomFit();
                design1.Invalidate();
            }
        }

        /// <summary>
        /// Clears the design and starts an asynchronous read. Layers, units, grid and reopening the
        /// sketch are finished in design1_WorkCompleted. _yAxisUp is reset so no rotation is
        /// applied, and the insert-as-block choice comes from the open dialog.
        /// </summary>
        private void OpenProjectBtn_Click(object sender, EventArgs e)
        {
            ReadFileAsync reader = ImportExportHelper.ShowOpenDialog( out _insertAsBlock, true );

            if( reader == null )
                return;

            _yAxisUp = false;
            currentlyUseProjectName = reader.FilePath;
            UpdateMainWindowTitle();

            design1.Clear();
            design1.StartWork( reader );

            design1.SetState( new SelectState() );
            UpdateUndoRedoButtonsStatus();
        }

        /// <summary>
        /// Leaves the sketch in edit without keeping changes, then raises ExitEdit so the solver
        /// handlers are detached.
        /// </summary>
        private void CancelSketchMenuItem_Click(object sender, RoutedEventArgs e)
        {
            if( design1.CurrentSketch != null )
            {
                design1.CurrentSketch.Exit( false, SketchCameraSettings );
                design1.Entities.Regen();
                InformOnSketchExit();
                design1.Invalidate();
            }
        }

        /// <summary>
        /// Re-enters edit on the sketch already in edit if there is one. Otherwise it edits the
        /// first SketchEntity in the design.
        /// </summary>
        private void EditSketchMenuItem_Click(object sender, RoutedEventArgs e)
        {
            if( design1 != null && design1.CurrentSketch != null )
            {
                design1.CurrentSketch.Edit( design1, SketchCameraSettings );
                design1.Entities.Regen();
                design1.Invalidate();
                InformOnSketchEdit();
            }

            else if( design1 != null && CurrentSketchEntity != null )
            {
                CurrentSketchEntity.Edit( design1, SketchCameraSettings );
                InformOnSketchEdit();

                design1.Entities.Regen();
                design1.Invalidate();
            }
        }

        /// <summary>
        /// Static, so the flag is shared by every instance. After the first exit attempt, further
        /// clicks on any instance do nothing.
        /// </summary>
        private static bool firstTimeExit = true;
        /// <summary>
        /// Asks whether to save when the design has entities. Either way, a sketch in edit is
        /// solved and exited with its changes kept, and then the save runs if the user chose it.
        /// After a 500 ms pause the application shuts down. Any exception is reported, and shutdown
        /// is tried again.
        /// </summary>
        public async void ExitButton_Click( object sender, RoutedEventArgs e )
        {
            if( firstTimeExit == false )
                return;
            firstTimeExit = false;

            try
            {
                // Stop timers
                _sketchCheckTimer?.Stop();

                // Hide the design surface
                design1.Visibility = Visibility.Hidden;

                if (design1.Entities.Count > 0)
                {
                    
                    if (System.Windows.MessageBox.Show("Do you want to save project?", "Save Project", MessageBoxButton.YesNo, MessageBoxImage.Information) == MessageBoxResult.Yes)
                    {
                        // The sketch leaves edit before saving, so the save sees it as an ordinary
                        // entity in the design.
                        if (design1.CurrentSketch != null)
                        {
                            design1.CurrentSketch.Solve();
                            design1.CurrentSketch.Exit(true, SketchCameraSettings);
                        }
                        SaveProjectWithOptionalFileSaveDialog();
                    }
                    else
                    {
                        if (design1.CurrentSketch != null)
                        {
                            design1.CurrentSketch.Solve();
                            design1.CurrentSketch.Exit(true, SketchCameraSettings);
                        }
                    }
                }

                // Give a little time for final operations
                await System.Threading.Tasks.Task.Delay( 500 );

                // Now close the WPF application
                System.Windows.Application.Current.Shutdown();
            }
            catch( Exception ex )
            {
                MessageBox.Show( "Error during shutdown: " + ex.Message );
                // Try shutdown again
                System.Windows.Application.Current.Shutdown();
            }
        }
        #endregion Open/Save/SaveAs/Reopen/Stop/Exit... ie. Part Management

        #region UndoRedo

        /// <summary>
        /// Both buttons are disabled when no sketch is in edit. Otherwise they follow the sketch's
        /// UndoReady and RedoReady flags.
        /// </summary>
        private void UpdateUndoRedoButtonsStatus()
        {
            sketchUndoButton.Enabled = design1.CurrentSketch != null && design1.CurrentSketch.UndoReady;
            sketchRedoButton.Enabled = design1.CurrentSketch != null && design1.CurrentSketch.RedoReady;
        }

        /// <summary>
        /// Wraps a sketch Undo or Redo. It saves each curve's EntityData by position, runs the
        /// operation, and writes the data back to the curves at the same positions, up to the
        /// shorter of the two lengths. For example, with 5 curves before and 4 after, the first 4
        /// get their old data back and the fifth value is discarded.
        /// </summary>
        private void sketchUndoRedo( sketchUndoRedoMethod operation )
        {
            // Clearing first makes SynchConstraintsListView below rebuild every row from the
            // restored sketch, instead of comparing against rows from before the undo.
            constraintsListView.Items.Clear();
            SketchEntity se = design1.CurrentSketch;

            var data = se.CurveList.Cast<Entity>().Select(x => x.EntityData).ToArray();
            operation.Invoke();

            for( int i = 0, size = Math.Min( data.Length, se.CurveList.Count ); i < size; i++ )
                ( (Entity)se.CurveList[i] ).EntityData = data[i];

            UpdateUndoRedoButtonsStatus();
            SynchConstraintsListView();
            UpdateConstraintsVisibility();
            if( !( design1.State is SelectState ) )
                design1.SetState( new SelectState() );
        }

        private void SketchUndoButtonOnClick(object sender, HandledEventArgs e)
        {
            e.Handled = true;
            sketchUndoRedo( design1.CurrentSketch.Undo );
            // Buttons are refreshed afterwards, because an undo can change the curve count that
            // enables the editing tools.
            UpdateButtonsStates();
        }

        private void SketchRedoButtonOnClick( object sender, HandledEventArgs e )
        {
            e.Handled = true;
            sketchUndoRedo( design1.CurrentSketch.Redo );
            UpdateButtonsStates();
        }
        #endregion UndoRedo

        /// <summary>
        /// Text and the pattern tools also refresh undo/redo status, in addition to the usual
        /// toggle handling.
        /// </summary>
        private void TextButton_Click( object sender, EventArgs e )
        {
            if( SelectHandler( (ToggleButton)sender ) )
                design1.State = new TextState();
            UpdateUndoRedoButtonsStatus();
            UpdateLabels();
        }

        private void LinearPatternButton_Click( object sender, EventArgs e )
        {
            if( SelectHandler( (ToggleButton)sender ) )
                design1.State = new LinearPatternState();
            UpdateUndoRedoButtonsStatus();
            UpdateLabels();
        }

        private void CircularPatternButton_Click( object sender, EventArgs e )
        {
            if( SelectHandler( (ToggleButton)sender ) )
                design1.State = new CircularPatternState();
            UpdateUndoRedoButtonsStatus();
            UpdateLabels();
        }

        private void selectionComboBox_OnSelectionChanged( object sender, System.Windows.Controls.SelectionChangedEventArgs e )
        {
        }

        /// <summary>
        /// Opens a PDF from the application's base directory in a separate, non-modal viewer
        /// window.
        /// </summary>
        private void ShowPDF_Click(object sender, RoutedEventArgs e)
        {
            string fpath = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "", "2DCAD Application.pdf");

            new NestingPrototype.PdfViewerWnd( fpath ).Show();
        }
    }

}
