/*
 * Tests document and workspace behaviour: work units run in order and stop on cancel, a nested
 * entity resolves its color, line weight and transformation through its block references, and the
 * viewport pans and zooms. It also checks material choice when drawing, toolbar hit tests and
 * per-instance selection. RecordingUnit writes a name into a shared list as it runs, noting
 * whether the document reported work running, so the list shows both the order of units and the
 * document's state during each.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Xunit;
using Point = System.Drawing.Point;

namespace devDept.Tests
{
    public class WorkspaceTests
    {
        /// <summary>
        /// Appends its name with " (not running)" when the document says no work is running at that
        /// moment, then calls the optional callback.
        /// </summary>
        private sealed class RecordingUnit : WorkUnit
        {
            private readonly string name;
            private readonly List<string> ran;
            private readonly Action<Document> during;
            private readonly Document document;

            public RecordingUnit(string name, List<string> ran, Document document, Action<Document> during = null)
            {
                this.name = name;
                this.ran = ran;
                this.document = document;
                this.during = during;
            }

            public override void DoWork(IProgress<ProgressChangedEventArgs> progress, CancellationToken cancellationToken)
            {
                ran.Add(name + (document.IsWorkRunning ? "" : " (not running)"));
                during?.Invoke(document);
            }
        }

        [Fact]
        public void DocumentRunsItsWorkInOrderAndStopsWhenCancelled()
        {
            var document = new DesignDocument();
            var ran = new List<string>();
            var units = new WorkUnit[]
            {
                new RecordingUnit("first", ran, document),
                new RecordingUnit("second", ran, document, d => d.CancelWork()),
                new RecordingUnit("third", ran, document)
            };

            document.DoWorkAsync(null, CancellationToken.None, units).GetAwaiter().GetResult();

            // Only two names, with no suffix: the cancel in the second unit stopped the batch
            // before the third, and IsWorkRunning was true during each run.
            Assert.Equal(new[] { "first", "second" }, ran);
            Assert.False(document.IsWorkRunning);
            // Both flags are cleared once the batch ends, so a cancel does not carry over into
            // later work.
            Assert.False(document.IsWorkCancellationRequested);

            // An empty batch does nothing; a new batch runs again after a cancelled one.
            document.DoWorkAsync(null, CancellationToken.None, new WorkUnit[0]).GetAwaiter().GetResult();
            // A single unit run after the cancelled batch still executes and still sees work
            // running.
            document.DoWork(units[2]);
            Assert.Equal(new[] { "first", "second", "third" }, ran);
        }

        [Fact]
        public void NestedEntityResolvesItsAttributesThroughItsBlockReferences()
        {
            var layers = new LayerKeyedCollection();
            layers.Add("Red", Color.Red);
            layers["Red"].LineWeight = 2;
            layers.Add("Blue", Color.Blue);

            var reference = new BlockReference(new Translation(10, 0, 0), "Part") { LayerName = "Red" };
            // Color comes from the parent, while the line weight of 3 is the entity's own.
            var byParent = new Line(0, 0, 1, 0) { ColorMethod = colorMethodType.byParent, LineWeightMethod = colorMethodType.byEntity, LineWeight = 3 };
            // No color method is set, and the test expects the Blue layer's color; the line weight
            // comes from the parent.
            var byLayer = new Line(0, 0, 1, 0) { LayerName = "Blue", LineWeightMethod = colorMethodType.byParent };
            var parents = new Stack<BlockReference>();
            parents.Push(reference);

            var nested = new NestedEntity(new SelectedItem(parents, byParent), layers, null, null, true);
            // byParent resolves to the reference's layer, Red.
            Assert.Equal(Color.Red.ToArgb(), nested.Color.ToArgb());
            Assert.Equal(3, nested.LineWeight);
            // The nested transformation is the reference's translation, so the origin maps to (10,
            // 0, 0).
            Assert.True(Point3D.AreEqual(new Point3D(10, 0, 0), nested.Transformation * new Point3D(0, 0, 0), 1e-12));
            Assert.Same(reference, nested.Parents.Peek());

            nested = new NestedEntity(new SelectedItem(parents, byLayer), layers, null, null, true);
            Assert.Equal(Color.Blue.ToArgb(), nested.Color.ToArgb());
            // The parent's weight is the Red layer's 2, set above.
            Assert.Equal(2, nested.LineWeight);
            Assert.True(NestedEntity.IsGrayMinFr(new NestedEntity(byLayer, nested.Attributes, parents, null, 1, false, false, true, true)));
        }

        [Fact]
        public void ViewportPansTheSceneWithTheCursorAndZoomsBySteps()
        {
            var viewport = new Viewport { Size = new Size(800, 600) };
            viewport.Camera.UpdateMatrices();
            PlaneEquation plane = viewport.Camera.FarPlane.Equation;
            // The point under the centre of an 800 x 600 view, taken on the far plane.
            Assert.True(viewport.ScreenToPlane(new Point(400, 300), plane, out Point3D grabbed));

            viewport.PanCamera(new Point(400, 300), new Point(520, 240));

            // The point grabbed is now under the cursor's new place.
            Assert.True(viewport.ScreenToPlane(new Point(520, 240), viewport.Camera.FarPlane.Equation, out Point3D underCursor));
            // Panning moves the camera so that the grabbed point follows the cursor to (520, 240).
            Assert.True(Point3D.AreEqual(grabbed, underCursor, 1e-6));

            double distance = viewport.Camera.Distance;
            viewport.ZoomCamera(10);
            // A positive step divides the distance by 1.1, a negative one by 0.9, so the two steps
            // do not cancel: 100 becomes about 90.91 and then about 101.01.
            Assert.Equal(distance / 1.1, viewport.Camera.Distance, 9);
            viewport.ZoomCamera(-10);
            Assert.Equal(distance / 1.1 / 0.9, viewport.Camera.Distance, 9);
        }

        [Fact]
        public void RenderedMaterialIsTheNamedOneUnlessDrawnGrayElseTheDefaultInTheColor()
        {
            var layers = new LayerKeyedCollection();
            layers.Add("Default", Color.White);
            var materials = new MaterialKeyedCollection { new Material("Glass", Color.FromArgb(100, Color.LightBlue)) };
            var defaultMaterial = new Material("Default", Color.Gray);
            var line = new Line(0, 0, 1, 0) { MaterialName = "Glass", Color = Color.Red, ColorMethod = colorMethodType.byEntity };
            var attributes = new GfxAttributesColorAndMaterial(Color.Black, layers, null);
            // The line is propagated on the "Default" layer with the collection that holds Glass.
            attributes.Propagate(line, layers[0], materials);

            Assert.Same(materials["Glass"], attributes.GetMaterial(layers, defaultMaterial, false, null, line, false));
            // Glass's alpha of 100 makes the material transparent, while the opaque red color is
            // not.
            Assert.True(attributes.IsMaterialTransparent(layers, defaultMaterial, false, null, line, false));
            Assert.False(attributes.IsColorTransparent(false, null, line, false));

            // Drawn gray, the entity shows the default material in its color; the default stays as it was.
            Material gray = attributes.GetMaterial(layers, defaultMaterial, true, null, line, false);
            // Drawing gray returns a new material in the entity's red, leaving the shared default
            // gray.
            Assert.NotSame(defaultMaterial, gray);
            Assert.Equal(Color.Red.ToArgb(), gray.Diffuse.ToArgb());
            Assert.Equal(Color.Gray.ToArgb(), defaultMaterial.Diffuse.ToArgb());

            // A material the collection lacks gives the default in the color: a transparent color, a transparent material.
            Assert.True(GfxAttributesColor.GetMaterial(materials, "Missing", Color.FromArgb(128, Color.Red), defaultMaterial, false, null, line, false).IsTransparent());
        }

        [Fact]
        public void ToolBarClickGoesToTheShownEnabledButtonUnderTheMouse()
        {
            // Button bounds are relative to the toolbar at (100, 10), so the mouse at (105, 15)
            // falls at (5, 5), inside home.
            var toolBar = new ToolBar { Bounds = new Rectangle(100, 10, 80, 20) };
            var home = new HomeToolBarButton { Bounds = new Rectangle(0, 0, 20, 20) };
            var fit = new ZoomFitToolBarButton { Bounds = new Rectangle(20, 0, 20, 20), Enabled = false };
            var toggle = new ToolBarButton { Bounds = new Rectangle(40, 0, 20, 20), IsToggle = true };
            toolBar.Buttons.Add(home);
            toolBar.Buttons.Add(fit);
            toolBar.Buttons.Add(toggle);
            var clicked = new List<object>();
            ToolBarButton.ClickEventHandler handler = (sender, e) => clicked.Add(sender);

            Assert.True(toolBar.MouseUp(null, new Point(105, 15), handler, null));
            // (125, 15) lands at (25, 5), on the disabled fit button.
            Assert.False(toolBar.MouseUp(null, new Point(125, 15), handler, null)); // disabled
            Assert.False(toolBar.MouseUp(null, new Point(95, 15), handler, null)); // beside the toolbar
            Assert.True(toolBar.MouseUp(null, new Point(145, 15), handler, null));
            // A toggle button changes state on every accepted click: pressed after the first, up
            // after the second.
            Assert.Equal(ToolBarButton.ButtonStateType.Pressed, toggle.GetCurrentState());
            Assert.True(toolBar.MouseUp(null, new Point(145, 15), handler, null));
            Assert.Equal(ToolBarButton.ButtonStateType.Up, toggle.GetCurrentState());

            toggle.SetVisibility(ToolBarButton.ButtonVisibility.Invisible);
            // An invisible button takes no clicks even under the mouse.
            Assert.False(toolBar.MouseUp(null, new Point(145, 15), handler, null));
            // The handler runs only for the clicks MouseUp accepted: home once and the toggle
            // twice.
            Assert.Equal(new object[] { home, toggle, toggle }, clicked);
        }

        [Fact]
        public void SelectionIsKeptPerInstanceSeenThroughBlockReferences()
        {
            var line = new Line(new Point3D(0, 0, 0), new Point3D(10, 0, 0));
            var reference = new BlockReference(new Point3D(100, 0, 0), "B");
            var throughReference = new Stack<BlockReference>();
            throughReference.Push(reference);

            // Marks the line selected only as the instance seen through this reference.
            line.GetSelectionInfo(throughReference).SelectionInfo.SetFlag(selectionStatusType.Permanent);

            Assert.True(line.GetSelection(throughReference));
            Assert.True(line.IsAnyInstanceSelected());
            // Selected reflects the top-level instance alone, so a selection made through a
            // reference leaves it false.
            Assert.False(line.Selected);

            line.Selected = true;
            // An empty parent stack names the top-level instance, which Selected now marks.
            Assert.True(line.IsSelected(new Stack<BlockReference>(), selectionStatusType.Permanent));
            Assert.True(line._selectionInfo.SelectionInfo.IsFlagSet(selectionStatusType.Permanent));
        }
    }
}
