/*
 * A sketching control built on a 2D drafting view. It hands mouse and key input to a current State
 * object, which draws previews and a cursor in the overlay pass. States reach the control through
 * the static State.Design field, which SetState assigns before the new state's Init runs. Helper
 * methods add lines, circles and polygons to CurrentSketch and join their ends to the entities a
 * UClick snapped to. Other helpers edit value constraints through a dialog and draw curves and
 * arrows in either world or screen coordinates.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Graphics;
using devDept.Geometry;
using devDept.Geometry.ConstraintSolver;
using devDept.Eyeshot.Control;

namespace devDept.CustomControls.Controls.Sketch
{
    public partial class SketcherDesign : Drafting.Drafting2D
    {
        /// <summary>
        /// The active state. It is null until the first SetState, and is replaced only through
        /// SetState, which stops the previous state first.
        /// </summary>
        private State _state;

        /// <summary>
        /// Clear assigns this directly, bypassing the CursorShown setter, so the Cursor property is
        /// left as it was.
        /// </summary>
        internal bool cursorShown;
       
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public State State
        {
            get
            {
                return _state;
            }
            set
            {
                // Assigning the same instance does nothing. SetState itself has no such check, so
                // calling it with the current state stops and re-initialises that state.
                if (value != _state)
                    SetState(value);
            }
        }

        /// <summary>
        /// The order matters. The old state is stopped, the static Design is pointed at this
        /// control so the new state's Init can reach CurrentSketch, and only then does the new
        /// state become current. Selection is cleared and entities are regenerated only while a
        /// sketch is open.
        /// </summary>
        public void SetState(State s)
        {
            // On the first call there is no previous state to stop.
            _state?.Stop();

            State.Design = this;

            s.Init();
            _state = s;

            Entities.ClearSelection();
            if (CurrentSketch != null)
                Entities.Regen();

            Invalidate();
        }

        /// <summary>
        /// While the state is drawing, its previews are drawn at 2 px in black, then its cursor at
        /// 1.5 px, and the base overlay is drawn last. In design mode nothing is drawn at all.
        /// </summary>
        protected override void DrawOverlay(DrawSceneParams data)
        {
            if (this.IsDesignMode())
                return;

            if (State == null || !State.IsDrawing)
            {
                base.DrawOverlay(data);
                return;
            }

            // This colour applies to both the previews and the cursor. Individual Draw calls can
            // override it and then restore it.
            RenderContext.SetColorWireframe(System.Drawing.Color.Black, false);
            RenderContext.SetLineSize(2f);
            State.DrawOverlay();
            RenderContext.SetLineSize(1.5f);
            State.DrawCursor();

            base.DrawOverlay(data);
        }

        public override void Clear()
        {
            base.Clear();
            cursorShown = true;
            // After a clear the control always returns to a fresh selection state.
            SetState(new SelectState());
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // The State constructor reads Design to set whether dimensions are selectable. Design
            // is assigned before the SelectState below is constructed so that loop runs against
            // this control.
            State.Design = this;

            SetState(new SelectState());

            WaitCursorMode = devDept.Eyeshot.Control.waitCursorType.None;
            // Clear builds one more SelectState and resets cursorShown to true.
            Clear();
        }

        public SketcherDesign()
        {
            // Inside the designer, no document is loaded and no double-click handler is attached.
            if (this.IsDesignMode())
                return;

            LoadDocument(new SketcherDesignDocument());
            MouseDown += design1_MouseClickHandler;
        }

        /// <summary>
        /// A left double-click on a value constraint's dimension opens the value dialog. If the
        /// dialog returns a result, the sketch is updated with that constraint as the drag target.
        /// DragEnd runs either way.
        /// </summary>
        private void design1_MouseClickHandler(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if(e.ClickCount == 2 && e.ChangedButton == System.Windows.Input.MouseButton.Left)
            {
                // Converts the WPF mouse position to a System.Drawing.Point for picking.
                var worldPosition = RenderContextUtility.ConvertPoint(this.GetMousePosition(e)); 

                Entity entity = GetEntityByPosition(worldPosition);

                if (CurrentSketch != null && entity != null)
                {
                    // The as-cast yields null for constraints that carry no value, and those are
                    // ignored.
                    var valueCon = CurrentSketch.GetConstraint(entity) as ValueVisualConstraint;

                    if (valueCon != null)
                    {
                        if (this.UserValueUpdate(valueCon) != null)
                        {
                            UpdateAndInvalidate(valueCon.GConstraint);
                        }

                        CurrentSketch.DragEnd();
                    }
                }
            }
        }



        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public bool CursorShown
        {
            get
            {
                return cursorShown;
            }
            set
            {
                // The equality check skips the Cursor assignment when nothing changes. True sets
                // Cursors.None, hiding the system pointer so the state's crosshair stands in for
                // it; false restores the default cursor with null.
                if (value == cursorShown)
                    return;
                Cursor = value ? System.Windows.Input.Cursors.None : null;
                cursorShown = value;
            }
        }

        public string Help
        {
            get
            {
                // Reads the current state's message, so a state must already be set.
                return State.UIMessage;
            }
        }

        public int DOF
        {
            get
            {
                // Returns 0 when no sketch is open.
                return CurrentSketch?.DOF ?? 0;
            }
        }

        /// <summary>
        /// Converts a stored constraint value to the unit shown to the user. Angles go from radians
        /// to degrees, so π/2 becomes 90, and radial dimensions are halved, so 10 becomes 5. A null
        /// constraint gives 0.
        /// </summary>
        private double PrepareValue(ValueVisualConstraint valueCon)
        {
            if (valueCon == null)
                return 0;

            double result = valueCon.Value;

            if (valueCon is AngleVisualConstraint)
                result = 180 * result / Math.PI;
            if (valueCon?.ConstraintDimension is RadialDim)
                result /= 2;
                              
            return result;
        }          

        /// <summary>
        /// Forwards to the sketch together with the optional drag target, and does nothing when no
        /// sketch is open.
        /// </summary>
        public void UpdateAndInvalidate(SketchItem dragTarget = null)
        {
            //make sure invalidation happens even if Update fails inside Design.Invalidate().
            //Update can fail when SketchParams.PerformAutoUpdate = false
            CurrentSketch?.UpdateAndInvalidate(dragTarget);
        }

        /// <summary>
        /// Shows the InputValue dialog prefilled with the absolute value of defaultInput and
        /// returns null on cancel. On OK the entered number and the reference flag are written to
        /// valueCon, and the dimension colour switches between the reference and normal colours.
        /// Only angles get their previous sign back; other values are stored exactly as entered.
        /// </summary>
        public InputValue UserValueUpdate(System.Decimal defaultInput, ValueVisualConstraint valueCon = null, bool isOrientationVisible = false)
        {
            double oldValue = PrepareValue(valueCon);        //need this for sign

            // For example, a default of 1.5708 rad is shown as about 90 degrees.
            if (valueCon is AngleVisualConstraint)
                defaultInput = (System.Decimal)devDept.Geometry.Utility.RadToDeg((double)defaultInput);

            //valueCon is already updated as gConstraint.Value becomes valueCon.NewValue and that's why we use oldValue to set the sign
            var input = new InputValue(Math.Abs(defaultInput), true, isOrientationVisible);
            if (valueCon != null)
                input.Reference = valueCon.Reference;

            // Cancelling leaves valueCon untouched.
            if (input.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return null;

            if (valueCon != null)
            {
                double newValue = input.InputNumber;
                bool isRef = input.Reference;

                if (valueCon is AngleVisualConstraint)
                {
                    // The sign comes from the old value. An old value of -0.5 with 30 entered
                    // gives -π·30/180 ≈ -0.5236. An old value of exactly 0 counts as negative
                    // here.
                    newValue = (oldValue > 0 ? 1 : -1) * Math.PI * newValue / 180;
                }

                valueCon.Value = newValue;
                valueCon.Reference = isRef;

                // A constraint was given, so CurrentSketch must be open for its colours to be
                // read.
                valueCon.ConstraintDimension.Color = isRef ? CurrentSketch.Params.DimensionsReferenceColor : CurrentSketch.Params.DimensionsColor;
            }

            return input;
        }

        /// <summary>
        /// With no constraint, the dialog is prefilled from AssemblyTreeView.DefaultInput and
        /// nothing is written, so the caller uses the returned InputValue. With a constraint, the
        /// current raw value is offered and written back.
        /// </summary>
        public InputValue UserValueUpdate(ValueVisualConstraint valueCon = null)
        {
            if (valueCon == null) //add constraint
                return UserValueUpdate(AssemblyTreeView.DefaultInput);

            //the value is changing only if user clicked on constraint dimension to change the value
            double oldValue = valueCon.Value;
            var input = UserValueUpdate((decimal)valueCon.Value, valueCon);

            // This is an exact comparison. Re-entering the same value, changing only the reference
            // flag, or cancelling sets no history flag.
            if (oldValue != valueCon.Value) //history for value changed through constraint
                if (State is SelectState state)
                    state.NeedToSaveHistory = true;

            return input;
        }

        /// <summary>
        /// Hands the whole set to the open sketch in a single AddEntities call, in the HashSet's
        /// enumeration order, so CurrentSketch must not be null.
        /// </summary>
        public void TryToAddEntitiesToSketch(HashSet<Entity> allCurves)
        {
            double tol = Units == linearUnitsType.Inches ? 0.0001 / 25.4 : 0.0001;

            HashSet<(ICurve, ICurve)> joinedEnd2Start = new HashSet<(ICurve, ICurve)>(allCurves.Count);
            HashSet<(ICurve, ICurve)> joinedEnd2End = new HashSet<(ICurve, ICurve)>(allCurves.Count);
            HashSet<ICurve> currentSketch = CurrentSketch.CurveList.ToHashSet();

            CurrentSketch.AddEntities(allCurves.ToList(), false);
        }

        //needed for part models imported as sketches
        public void CheckForTangencyAndAddContraint(double tolerance, ICurve lineCurve, ICurve arcCurve)
        {
            // The casts throw unless the first curve is a Line and the second an Arc.
            Line line = (Line)lineCurve;
            Arc arc = (Arc)arcCurve;
            Point3D lineStart = line.StartPoint;
            Point3D lineEnd   = line.EndPoint;            
            Point3D arcStart = arc.StartPoint;
            Point3D arcEnd   = arc.EndPoint;

            // Check for line with this radius
            if (Math.Abs(arc.Center.DistanceTo(new Segment2D(lineStart, lineEnd))-arc.Radius)<tolerance*2)
            {
                //startStart
                if (((lineStart.DistanceTo(arcStart) <= tolerance) && Math.Abs(Vector2D.Dot(line.Tangent, arc.StartTangent))>0.99999) ||
                    ((lineStart.DistanceTo(arcEnd) <= tolerance) && Math.Abs(Vector2D.Dot(line.Tangent, arc.EndTangent))>0.99999) ||
                    ((lineEnd.DistanceTo(arcStart) <= tolerance) && Math.Abs(Vector2D.Dot(line.Tangent, arc.StartTangent))>0.99999) ||
                    (lineEnd.DistanceTo(arcEnd) <= tolerance) && Math.Abs(Vector2D.Dot(line.Tangent, arc.EndTangent)) > 0.99999)
                {
                    CurrentSketch.AddConstraintTangent(line, arc);
                }
            }           
        }

        /// <summary>
        /// True only for the two curve types that the tangency check casts to.
        /// </summary>
        private static bool IsValidEntityForTangent(ICurve curve)
        {
            return curve is Line || curve is Arc;
        }

        protected override void OnMouseUp(System.Windows.Input.MouseButtonEventArgs e)
        {
            // Mouse capture is switched off on press and restored here on release.
            EnableMouseCapture = true;

            // The state is notified only while a sketch is open, and before the base handling
            // runs.
            if (CurrentSketch != null)
                State.OnMouseUp(e);

            base.OnMouseUp(e);
        }

        protected override void OnMouseDown(System.Windows.Input.MouseButtonEventArgs e)
        {
            EnableMouseCapture = false;

            //strange bug: Eyeshot doesn't always populates new TempEntities!
            if (e.RightButton == System.Windows.Input.MouseButtonState.Pressed)
                TempEntities.Clear();

            // A screen-pixel point is needed for the toolbar hit test.
            System.Drawing.Point worldPositionInteger = RenderContextUtility.ConvertPoint(this.GetMousePosition(e));

            // With no sketch open, a click on the toolbar, or a non-selection action mode active,
            // the base class handles the press alone and the state never sees it.
            if (CurrentSketch == null || ToolBar.Contains(worldPositionInteger) || IsActionModeForToolBarInteraction())
            {
                base.OnMouseDown(e);
                return;
            }

            //cancel
            if(e.RightButton == System.Windows.Input.MouseButtonState.Pressed)
            {
                // A right-click cancels the current tool. Replacing the state stops the old one
                // and returns to selection.
                State = new SelectState();
                UpdateAndInvalidate(); //object may be re-shown if it's hidden while drawing 
            }
            else if (e.MiddleButton == System.Windows.Input.MouseButtonState.Pressed)
            {
                // A middle press reaches only the base handling; the state is not told about it.
                base.OnMouseDown(e);
            }
            else
            {
                // The state handles the press first. Drawing states then trigger an update so
                // anything they just added appears before the base handling runs.
                State.OnMouseDown(e);
                if (!(State is SelectState))
                    UpdateAndInvalidate();

                base.OnMouseDown(e);
            }
        }

        private bool IsActionModeForToolBarInteraction()
        {
            // True for any action mode other than None and the listed selection modes, including
            // the one compared by number.
            return ActionMode != actionType.None && ActionMode != actionType.SelectWindow && ActionMode != actionType.SelectVisibleByPickBox &&
                ActionMode != actionType.SelectByPick && ActionMode != (actionType)15; //SelectByPickSelectedConstraint
        }

        protected override void OnMouseMove(System.Windows.Input.MouseEventArgs e)
        {
            if (IsActionModeForToolBarInteraction() || CurrentSketch == null)
            {
                base.OnMouseMove(e);
                return;
            }

            // The state refreshes its mouse coordinates before the base handling runs. While it is
            // drawing, the back buffer is painted and swapped at once so the preview follows the
            // pointer without waiting for an invalidate.
            State.OnMouseMove(e);
            base.OnMouseMove(e);

            if (State.IsDrawing)
            {
                base.PaintBackBuffer();
                base.SwapBuffers();
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            // Forces a repaint when the pointer leaves the control, before the base handling.
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnKeyDown(System.Windows.Input.KeyEventArgs e)
        {
            // Delete is handled entirely here and goes to neither the state nor the base class.
            // Other keys go to the state and then to the base. With no sketch open, every key goes
            // straight to the base.
            if (CurrentSketch != null)
            {
                //keys
                if (e.Key == System.Windows.Input.Key.Delete)
                {
                    //constraint
                    if (ActionMode == (actionType)15) //SelectByPickSelectedConstraint
                    {
                        if (System.Windows.Forms.MessageBox.Show("Do you want to delete the selected constraint?", string.Empty, System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                        {
                            // Labels.Count is read again on every pass because deleting a
                            // constraint shrinks the collection.
                            for (int i = 0; i < Labels.Count; i++)
                            {
                                if (Labels[i].GetSelection(null))
                                {
                                    if (Labels[i] is StackedLabel constraintLabel)
                                    {
                                        CurrentSketch.DeleteConstraint(constraintLabel.Constraint);
                                        i--;//labels collection will move down 1 level after deletion
                                    }
                                }
                            }
                        }
                    }
                    else //Entities
                    {
                        // The selection is copied into a list first, so Entities is not enumerated
                        // while items are being removed from it.
                        List<Entity> entitiesToRemove = Entities.Where(ent => ent.GetSelection(null)).ToList();

                        if (entitiesToRemove.Count > 0)
                        {
                            if (System.Windows.Forms.MessageBox.Show("Do you want to delete the selected entities?", string.Empty, System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                            {
                                foreach (Entity ent in entitiesToRemove)
                                {
                                    // The constraints are removed for every selected entity. A
                                    // Dimension only loses its constraint and is never passed to
                                    // DeleteEntity.
                                    CurrentSketch.DeleteConstraint(ent);
                                    if(!(ent is Dimension))
                                        CurrentSketch.DeleteEntity(ent);
                                }
                            }
                        }
                    }
                    // Runs after any Delete, even when the dialog was declined or nothing was
                    // selected.
                    UpdateAndInvalidate();
                }
                else
                {
                    State.OnKeyDown(e);
                    base.OnKeyDown(e);
                }
            }
            else
                base.OnKeyDown(e);
        }

        private Point3D ScreenPoint(Point3D point, bool isOnScreen)
        {
            // Points that are already in screen space pass through unchanged; world points are
            // projected.
            return isOnScreen ? point : WorldToScreen(point);
        }

        private Point3D[] ScreenPoint(Point3D[] point, bool isOnScreen)
        {
            return isOnScreen ? point : WorldToScreen(point);
        }

        /// <summary>
        /// Temporarily overrides the size and colour, draws, then restores the previous values and
        /// shader. Points use the point size and all other curves the line size. A Line is drawn
        /// from its two ends, a LinearPath as a closed loop, a CompositeCurve piece by piece, and
        /// anything else through DrawScreenCurve.
        /// </summary>
        public void Draw(ICurve curve, float? lineSize = null, System.Drawing.Color? color = null, bool screenCoords = false)
        {
            float? oldPointSize = null;
            float? oldLineSize = null;
            System.Drawing.Color? oldColor = null;

            // The shader is saved every time and restored at the end, whatever the drawing calls
            // change.
            shaderType oldShader = RenderContext.CurrentShader;

            if (lineSize.HasValue)
            {
                if (curve is Point)
                    oldPointSize = RenderContext.SetPointSize(lineSize.Value);
                else
                    oldLineSize = RenderContext.SetLineSize(lineSize.Value);
            }

            if (color.HasValue)
            {
                oldColor = RenderContext.CurrentWireColor;
                RenderContext.SetColorWireframe(color.Value, false);
            }

            if (curve is Line l)
                RenderContext.DrawLine(ScreenPoint(curve.StartPoint, screenCoords), ScreenPoint(curve.EndPoint, screenCoords));
            else if (curve is LinearPath path)
                RenderContext.DrawLineLoop(ScreenPoint(path.Vertices, screenCoords));
            else if (curve is Point p)
                RenderContext.DrawPoints(new Point3D[1] { ScreenPoint(p.Position, screenCoords) });
            else if (curve is CompositeCurve composite)
            {
                // Each exploded piece is tessellated and drawn separately.
                var explode = composite.Explode();

                foreach (var ent in explode)
                    DrawScreenCurve((ICurve)ent, screenCoords);
            }
            else
                DrawScreenCurve(curve, screenCoords);

            if (oldPointSize.HasValue)
                RenderContext.SetPointSize(oldPointSize.Value);

            if (oldLineSize.HasValue)
                RenderContext.SetLineSize(oldLineSize.Value);

            if (oldColor.HasValue)
                RenderContext.SetColorWireframe(oldColor.Value, false);

            RenderContext.SetShader(oldShader, null);
        }

        /// <summary>
        /// height and width in pixels
        /// </summary>
        static private Mesh PlainArrow(double height, double width, double mWidth)
        {
            // The tip is at the origin pointing along +X, the barbs are at x = -width-mWidth, and
            // the notch is at x = -width. With the defaults 4, 10 and 2 this gives (0,0), (-12,4),
            // (-10,0) and (-12,-4). The two triangles share the tip-to-notch edge.
            var vertex = new Point3D[]{
                new Point3D(0, 0),
                new Point3D(-width - mWidth, height),
                new Point3D(-width, 0),
                new Point3D(-width - mWidth, -height),
            };

            var triangles = new IndexTriangle[] {
                new IndexTriangle(0, 1, 2),
                new IndexTriangle(0, 2, 3),
            };

            return new Mesh(vertex, triangles);
        }

        public void DrawArrow(Point3D position, Vector2D tangent, bool flip = false, int height = 4, int width = 10, int mWidth = 2)
        {
            var mesh = PlainArrow(height, width, mWidth);

            // The arrow turns to the tangent's angle, plus π when flipped, and is then moved to
            // the screen position of its point, so its size stays fixed in pixels.
            mesh.Rotate(tangent.Angle + (flip ? Math.PI : 0), Vector3D.AxisZ);
            mesh.Translate(WorldToScreen(position).AsVector);

            RenderContext.DrawPlainTriangles(mesh.Triangles, mesh.Vertices); //affected by clipping
        }

        public void DrawArrow(ICurve curve, double t, bool flip = false, int height = 4, int width = 10, int mWidth = 2)
        {
            // The tangent is measured in screen space by projecting the point and the point minus
            // the tangent. The difference follows the view's scaling and rotation.
            Vector2D tangent = (WorldToScreen(curve.PointAt(t)) - WorldToScreen(curve.PointAt(t) - curve.TangentAt(t))).AsVector;
            tangent.Normalize();

            DrawArrow(curve.PointAt(t).AsVector.AsPoint, tangent, flip, height, width, mWidth);
        }

        private void DrawScreenCurve(ICurve curve, bool screen)
        {
            // Curves that are not entities are skipped. Entities are tessellated at 0.01 and drawn
            // as an open strip.
            if (curve is Entity e)
            {
                e.Regen(0.01);
                RenderContext.DrawLineStrip(ScreenPoint(e.Vertices, screen));
            }
        }

        /// <summary>
        /// Finds entity at position (using screen convention).
        /// </summary>
        /// <param name="location">Screen position.</param>
        public Entity GetEntityByPosition(System.Drawing.Point location)
        {
            // Returns null when nothing is under the cursor or when the item found is not an
            // Entity.
            var si = GetItemUnderMouseCursor(location);
            return (si?.Item) as Entity;
        }

        public Line ExtendLine(Line other, UClick end)
        {
            // The new line starts at the other line's end, projected onto the sketch plane, and
            // its start is then joined to that end. History is stored only when the far end
            // snapped to an entity.
            Line newLine = CurrentSketch.AddLine(CurrentSketch.Plane.Project(other.EndPoint), end.Position);

            CurrentSketch.AddConstraintJoin(CurrentSketch.EndPoint(other), CurrentSketch.StartPoint(newLine));

            if (end.Entity != null)
            {
                CurrentSketch.AddConstraintJoin(CurrentSketch.EndPoint(newLine), end.Entity);
                CurrentSketch.StoreHistory();
            }

            AddHorVerAutomatic(newLine);
            return newLine;
        }

        private void AddHorVerAutomatic(Line line)
        {
            Point2D start = CurrentSketch.Plane.Project(line.StartPoint);
            Point2D end = CurrentSketch.Plane.Project(line.EndPoint);

            // The test uses a tolerance of 1e-9 on plane coordinates. A line from (2,3) to (2,7)
            // becomes vertical. A zero-length line receives both constraints.
            if (Math.Abs(start.X - end.X) < 1e-9)
                CurrentSketch.AddConstraintVertical(line);

            if (Math.Abs(start.Y - end.Y) < 1e-9)
                CurrentSketch.AddConstraintHorizontal(line);
        }

        public Line AddLine(UClick begin, UClick end)
        {
            Line newLine = CurrentSketch.AddLine(begin.Position, end.Position);

            // Each end that snapped is joined to the entity it snapped to.
            if (begin.Entity != null)
                CurrentSketch.AddConstraintJoin(CurrentSketch.StartPoint(newLine), begin.Entity);
            if (end.Entity != null)
                CurrentSketch.AddConstraintJoin(CurrentSketch.EndPoint(newLine), end.Entity);


            // The automatic horizontal or vertical constraint is added only when at least one end
            // is free.
            if (begin.Entity == null || end.Entity == null)
                AddHorVerAutomatic(newLine);

            return newLine;
        }

        public void AddCircle(UClick center, UClick point)
        {
            Circle newCircle = CurrentSketch.AddCircle(center.Position, point.Position);

            // The centre is joined to any snapped entity. The rim is joined only when it snapped
            // to a Point.
            if (center.Entity != null)
            {
                CurrentSketch.AddConstraintJoin(CurrentSketch.CenterPoint(newCircle), center.Entity);
            }
            if (point.Entity is Point)
            {
                CurrentSketch.AddConstraintJoin(point.Entity as Point, newCircle);
            }
        }

        public void AddPolygon(UClick center, UClick firstVertex, int numOfVertices)
        {
            // The rotation is the signed angle from the X axis to the centre-to-vertex direction.
            // For centre (0,0) and vertex (0,5) that gives π/2 and a radius of 5.
            Vector2D firstVector = (firstVertex.Position - center.Position).AsVector;
            Vector2D secondVector = (Vector2D.AxisX - center.Position).AsVector;

            firstVector.Normalize();
            secondVector.Normalize();
            double ang = Vector2D.SignedAngleBetween(Vector2D.AxisX, firstVector);
            // The centre and first-vertex points are returned so they can be joined to the
            // entities the clicks snapped to.
            CurrentSketch.AddPolygon(center.Position, center.Position.DistanceTo(firstVertex.Position), numOfVertices, out Point center2, out Point vertex, ang);

            if (center.Entity != null)
            {
                CurrentSketch.AddConstraintJoin(center2, center.Entity);
            }
            if (firstVertex.Entity != null)
            {
                CurrentSketch.AddConstraintJoin(vertex, firstVertex.Entity);
            }
        }
    }

    /// <summary>
    /// A click position in sketch-plane coordinates plus the entity it snapped to, if any. The add
    /// methods turn a non-null Entity into a join constraint.
    /// </summary>
    public class UClick
    {
        public Point2D Position;
        public Entity Entity;
        public bool Snapped;

        public UClick(Point2D position, Entity entity = null, bool snapped = false)
        {
            Position = position;
            Entity = entity;
            Snapped = snapped;
        }

        /// <summary>
        /// Builds an unsnapped click with no entity.
        /// </summary>
        public UClick(double x, double y)
        {
            Position = new Point2D(x, y);
            Entity = null;
            Snapped = false;
        }
    }

    /// <summary>
    /// GUI state of the sketcher
    /// </summary>
    public abstract class State
    {
        private DimensionPreviewDrawParams _previewDrawParams;

        /// <summary>
        /// Created lazily on first read from the sketch's dimension colour, so Design and
        /// CurrentSketch must be set by then. The colour does not follow later changes.
        /// </summary>
        protected DimensionPreviewDrawParams PreviewDrawParams
        {
            get
            {
                if (_previewDrawParams == null)
                    _previewDrawParams = new DimensionPreviewDrawParams(Design.CurrentSketch.Params.DimensionsColor)
                    {
                        LineSize = 1.0f,
                        WidthFactor = 0.9
                    };

                return _previewDrawParams;
            }
            set
            {
                _previewDrawParams = value;
            }
        }

        /// <summary>
        /// Shared by all states. SetState and OnHandleCreated assign it.
        /// </summary>
        public static SketcherDesign Design;

        /// <summary>
        /// Dimensions are made selectable only when the state being built is a SelectState. This
        /// happens at construction, so merely creating a state changes selectability.
        /// </summary>
        protected State()
        {
            if (Design != null) //this is called during SketcherDesign contructor > LoadDocument
            {
                foreach (Entity ent in Design.Entities)
                {
                    if (ent is Dimension)
                        ent.Selectable = this is SelectState;
                }
            }
        }

        /// <summary>
        /// This text will be displayed to help the sketcher user at the current state,
        /// informing him about what the program expects from the user at the moment.
        /// </summary>
        public string UIMessage { get; set; }

        /// <summary>
        /// Whether new temp entites are drawn on mouse move.
        /// We use this during OnPaint to see if we need a new frame while drawing.
        /// </summary>
        public bool IsDrawing { get; internal set; }

        public virtual void OnMouseDown(System.Windows.Input.MouseEventArgs mea){}
        public virtual void OnMouseUp(System.Windows.Input.MouseEventArgs mea){}
        public virtual void OnMouseMove(System.Windows.Input.MouseEventArgs mea){}
        public virtual void OnKeyDown(System.Windows.Input.KeyEventArgs kea){}

        /// <summary>
        /// Draws user interface elements.
        /// </summary>
        public virtual void DrawOverlay() { }

        public virtual void Init() { }
        public virtual void Stop() { }

        public virtual void DrawCursor(){ }

        protected static Point2D Project(Point3D point)
        {
            // Requires an open sketch.
            return Design.CurrentSketch.DrawingPlane.Project(point);
        }
    }

    /// <summary>
    /// State that is specially designed to be an overlay during actions such as rotating.
    /// </summary>
    public class OverlayState : State
    {
        protected System.Drawing.Point mouseloc = new System.Drawing.Point();         //where did we click (screen)

        /// <summary>
        /// The pointer's position in world coordinates on the drawing plane.
        /// </summary>
        protected Point3D mouseWorldLoc = Point3D.Origin;     //WLDVerticesContext
        protected Point2D mouseScreenLoc = new Point2D();  //according to scalinglevel (cursor must be with screencoordsystem)
        protected Point2D mousePlnLoc = new Point2D();     //plane projection

        public OverlayState()
        {

        }

        /// <summary>
        /// Computes three positions. mouseScreenLoc flips Y against the height in device pixels:
        /// with ActualHeight 400 and scaling 1.5 that height is 600, so a mouse Y of 100 becomes
        /// 500. mouseWorldLoc comes from intersecting the pointer ray with the drawing plane, and
        /// mousePlnLoc is its plane projection.
        /// </summary>
        public override void OnMouseMove(System.Windows.Input.MouseEventArgs mea)
        {
            mouseloc = RenderContextUtility.ConvertPoint(Design.GetMousePosition(mea)); //strain on CPU
            mouseScreenLoc = new Point2D(RenderContextUtility.ConvertPoint(Design.GetMousePosition(mea)).X, Design.ActualHeight * UtilityEx.GetScalingLevel().Height - RenderContextUtility.ConvertPoint(Design.GetMousePosition(mea)).Y); //mouse position according to screen coordinates...(Y is inverted) for intialization of Pt2D Eyesh

            System.Drawing.Point mousePosition = RenderContextUtility.ConvertPoint(Design.GetMousePosition(mea));  //get mouse position

            Design.ScreenToPlane(mousePosition, Design.CurrentSketch.DrawingPlane, out mouseWorldLoc); //world coord
            
            // If the projection yields null, the origin is used instead.
            mouseWorldLoc = mouseWorldLoc ?? Point3D.Origin; //in case of fail
            mousePlnLoc = Design.CurrentSketch.DrawingPlane.Project(mouseWorldLoc);       //plane coords

            base.OnMouseMove(mea); //isn't called by Design
        }

        /// <summary>
        /// Draws a cursor using overlay lines.
        /// </summary>
        public override void DrawCursor()
        {
            // Draws a 20-pixel crosshair in screen coordinates at 1.5 px, using the current wire
            // colour.
            double a = 10;
            Design.Draw(new Line(mouseScreenLoc.X, mouseScreenLoc.Y - a, mouseScreenLoc.X, mouseScreenLoc.Y + a), 1.5f, null, true);
            Design.Draw(new Line(mouseScreenLoc.X - a, mouseScreenLoc.Y, mouseScreenLoc.X + a, mouseScreenLoc.Y), 1.5f, null, true);
            base.DrawCursor();
        }

        /// <summary>
        /// Sets the world, screen and plane positions from one world point. The click location
        /// mouseloc is left unchanged.
        /// </summary>
        protected void SetMouseLocation(Point3D worldLocation)
        {
            mouseWorldLoc = worldLocation;
            mouseScreenLoc = Design.WorldToScreen(worldLocation);
            mousePlnLoc = Design.CurrentSketch.DrawingPlane.Project(worldLocation);
        }

        protected static double XyCross(Vector2D vec1, Vector2D vec2)
        {
            // The Z component of the 2D cross product, positive when vec2 lies counterclockwise of
            // vec1. For (1,0) and (0,1) it is 1.
            return vec1.X * vec2.Y - vec1.Y * vec2.X;
        }


    }
}
