using devDept.Eyeshot.Control;
using devDept.Eyeshot;
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;

namespace devDept.CustomControls.Controls.Manufacture
{
    /// <summary>
    /// Stores a boolean value and invokes an external action when it changes
    /// </summary>
    public class OBool
    {
        /// <summary>
        /// current status
        /// </summary>
        private bool value;

        /// <summary>
        /// external action to update the outer state when value changes
        /// </summary>
        private readonly Action onUpdate;

        /// <summary>
        /// initializes external action and default value
        /// </summary>
        /// <param name="onUpdate"></param>
        /// <param name="defaultValue"></param>
        public OBool(Action onUpdate, bool defaultValue = false)
        {
            this.onUpdate = onUpdate;
            value = defaultValue;
        }

        /// <summary>
        /// accesses the internal value and invokes the external action
        /// </summary>
        public bool Value
        {
            get => value;
            set
            {
                // Assigning the same value does nothing, so repeated UI events do not cause
                // redraws.
                if (this.value == value)
                    return;
                this.value = value;
                onUpdate();
            }
        }
    }
}

namespace devDept.CustomControls.Controls.Manufacture
{
    /// <summary>
    /// Contains visibility flags for Stock, Tool, Geometry,
    /// ToolPath, Points and several planes
    /// </summary>
    public class VisibilityControl
    {
        #region public

        /// <summary>
        ///  Indicates if the Stock visualization should be visible
        /// </summary>
        public OBool Stock;

        /// <summary>
        ///  Indicates if the Tool visualization should be visible
        /// </summary>
        public OBool Tool;

        /// <summary>
        ///  Indicates if the Geometry visualization should be visible
        /// </summary>
        public OBool Geometry;

        /// <summary>
        ///  Indicates if the ToolPath visualization should be visible
        /// </summary>
        public OBool ToolPath;

        /// <summary>
        ///  Indicates if the toolPath points visualization should be visible
        /// </summary>
        public OBool Points;

        /// <summary>
        ///  Indicates if the BottomPlane visualization should be visible
        /// </summary>
        public OBool BottomPlane;

        /// <summary>
        ///  Indicates if the TopPlane visualization should be visible
        /// </summary>
        public OBool TopPlane;

        /// <summary>
        ///  Indicates if the ClearancePlane visualization should be visible
        /// </summary>
        public OBool ClearancePlane;

        /// <summary>
        ///  Indicates if the RetractPlane visualization should be visible
        /// </summary>
        public OBool RetractPlane;

        /// <summary>
        ///  Indicates if all the Plane visualizations should be visible
        /// </summary>
        public OBool AllPlanes;

        #endregion public

        #region private

        private readonly devDept.Eyeshot.Control.Manufacture manufacture;
        private readonly List<Action> handlers = new List<Action>();

        /// <summary>
        /// Records the action for Refresh and returns the same action, so one call both registers
        /// it and passes it to OBool.
        /// </summary>
        private Action Watch(Action ac)
        {
            handlers.Add(ac);
            return ac;
        }

        /// <summary>
        /// Runs every handler in registration order. AllPlanes is registered last, so when it is
        /// false it hides every plane regardless of the individual plane flags.
        /// </summary>
        public void Refresh() => handlers.ForEach(ac => ac());

        /// <summary>
        /// Shows/hides the entity
        /// </summary>
        /// <param name="en">entity to show/hide</param>
        /// <param name="visible">visibility value to set</param>
        private void ShowEntity(Entity? en, bool visible)
        {
            // The plane, stock and tool entities may be absent; in that case nothing is changed or
            // redrawn.
            if (en is null)
                return;
            en.Visible = visible;
            // Regen is called after the visibility change so the next redraw uses it.
            manufacture.Entities.Regen();
            manufacture.Invalidate();
        }

        /// <summary>
        /// Shows/hides SimulatioStock according to Stock value
        /// </summary>
        private void ShowStock()
        {
            ShowEntity(manufacture.SimulationStock, Stock.Value);
        }

        /// <summary>
        /// Shows/hides ToolBlockRef according to Tool value
        /// </summary>
        private void ShowTool()
        {
            ShowEntity(manufacture.ToolBlockRef, Tool.Value);
        }

        /// <summary>
        /// Shows/hides the entities of the SimulationGeometry according to Geometry value
        /// </summary>
        private void ShowGeometry()
        {
            // Without simulation geometry there is nothing to toggle and no redraw happens.
            if (manufacture.SimulationGeometry is null)
                return;

            foreach (var entity in manufacture.SimulationGeometry)
            {
                entity.Visible = Geometry.Value;
            }

            manufacture.Entities.Regen();
            manufacture.Invalidate();
        }

        /// <summary>
        /// Shows/hides the toolpaths according to ToolPath value
        /// </summary>
        private void ShowToolPath()
        {
            // The entities are copied to a list first, so setting visibility does not happen while
            // the Entities collection is being enumerated.
            manufacture.Entities.Where(el => el is Toolpath).ToList().ForEach(el => el.Visible = ToolPath.Value);
            manufacture.Entities.Regen();
            manufacture.Invalidate();
        }

        /// <summary>
        /// Shows/hides the Points in the toolpaths according to Points value
        /// </summary>
        private void ShowPoints()
        {
            // Only the ShowPoints flag changes here, so the view is invalidated without a Regen.
            manufacture.Entities.OfType<Toolpath>().ToList().ForEach(tp => tp.ShowPoints = Points.Value);
            manufacture.Invalidate();
        }

        /// <summary>
        /// Shows/hides BottomPlane according to BottomPlane value
        /// </summary>
        private void ShowBottomPlane()
        {
            ShowEntity(manufacture.BottomPlane, BottomPlane.Value);
        }

        /// <summary>
        /// Shows/hides TopPlane according to TopPlane value
        /// </summary>
        private void ShowTopPlane()
        {
            ShowEntity(manufacture.TopPlane, TopPlane.Value);
        }

        /// <summary>
        /// Shows/hides ClearancePlane according to ClearancePlane value
        /// </summary>
        private void ShowClearancePlane()
        {
            ShowEntity(manufacture.ClearancePlane, ClearancePlane.Value);
        }

        /// <summary>
        /// Shows/hides RetractPlane according to RetractPlane value
        /// </summary>
        private void ShowRetractPlane()
        {
            ShowEntity(manufacture.RetractPlane, RetractPlane.Value);
        }

        /// <summary>
        /// Shows/hides all planes according to AllPlanes value
        /// </summary>
        private void ShowAllPlanes()
        {
            // When AllPlanes is true, each plane goes back to its own flag rather than being
            // forced visible, so individually hidden planes stay hidden.
            if (AllPlanes.Value)
            {
                ShowClearancePlane();
                ShowRetractPlane();
                ShowTopPlane();
                ShowBottomPlane();
                return;
            }
            else
                foreach (var entity in new[] { manufacture.BottomPlane, manufacture.TopPlane, manufacture.ClearancePlane, manufacture.RetractPlane })
                {
                    if  (entity is not null)
                        entity.Visible = false;
                }

            manufacture.Entities.Regen();
            manufacture.Invalidate();
        }

        #endregion private
        #region constructors

        /// <summary>
        /// initializes VisibilityControl for a certain manufacture object
        /// </summary>
        /// <param name="manufacture"></param>
        public VisibilityControl(devDept.Eyeshot.Control.Manufacture manufacture)
        {
            this.manufacture = manufacture;
            // Defaults: stock and points are hidden and everything else is shown. Only the stored
            // values are set here; call Refresh to apply them to the entities.
            Stock = new OBool(Watch(ShowStock), false);
            Tool = new OBool(Watch(ShowTool), true);
            Geometry = new OBool(Watch(ShowGeometry), true);
            ToolPath = new OBool(Watch(ShowToolPath), true);
            Points = new OBool(Watch(ShowPoints), false);
            BottomPlane = new OBool(Watch(ShowBottomPlane), true);
            TopPlane = new OBool(Watch(ShowTopPlane), true);
            ClearancePlane = new OBool(Watch(ShowClearancePlane), true);
            RetractPlane = new OBool(Watch(ShowRetractPlane), true);
            // AllPlanes must stay the last one registered so that Refresh applies it after the
            // individual planes.
            AllPlanes = new OBool(Watch(ShowAllPlanes), true);
        }
        #endregion constructors
    }
}
